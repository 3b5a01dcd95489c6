/*
 * Saves a film entry from the catalogue form into an OLE DB database, either as a new row or as an
 * update of the row being edited. FilmBeiras handles the regular film controls and XXXFilmBeiras
 * handles the adult-film controls. Both run the same steps in the same order: collect the extra
 * fields, check the required fields, pick a table from the checked format radio button, and copy
 * or rename up to five cover images into a per-table folder. They then build a positional INSERT
 * or UPDATE and finally clear the form. ParameterekHozzaadasa binds values to the "?" placeholders
 * for both methods, so the order of values must match the order of the columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.OleDb;
using System.IO;
using Listazo;

namespace MediaCatalog {
    public partial class MediaEntryForm : System.Windows.Forms.Form {






        /// <summary>
        /// Binds each value as a positional OLE DB parameter. The "?" name has no effect, because
        /// OLE DB matches parameters only by the order they are added, so callers must pass values
        /// in the same order as the placeholders in their SQL text.
        /// </summary>
        private static void ParameterekHozzaadasa(OleDbCommand task, params object[] ertekek)
        {
            // A null value becomes an empty string and every other value is bound as its
            // ToString() text. For example, an int 3 is sent as "3" and the database converts it
            // to the column's type.
            foreach (object ertek in ertekek)
                task.Parameters.AddWithValue("?", ertek == null ? "" : ertek.ToString());
        }

        /// <summary>
        /// Saves the regular film form. It validates the required fields, copies or renames cover
        /// images, and runs one INSERT (when no row id is held) or one UPDATE. It clears the inputs
        /// only when the statement succeeds, and it leaves NincsHianyzoAdat false when validation
        /// or saving fails.
        /// </summary>
        private void FilmBeiras()
        {
            // These reads from the extra-data window run before validation, because the owner
            // check below and both SQL statements read OtherDatas fields.
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.LeirasOlvasas();
            EgyebAdatokAblak.IroOlvasas();
            EgyebAdatokAblak.RendezoOlvasas();
            EgyebAdatokAblak.SzereplokOlvasas();
            EgyebAdatokAblak.FelbontasOlvasas();
            EgyebAdatokAblak.VideoCodekOlvasas();
            EgyebAdatokAblak.HangCodekOlvasas();
            EgyebAdatokAblak.MeretOlvasas();
            EgyebAdatokAblak.DiszkKodOlvasas();
            EgyebAdatokAblak.AgeLimitOlvasas();
            EgyebAdatokAblak.PublishedDateOlvasas();

            // HianyzoAdatok gathers the labels of the missing fields, and NincsHianyzoAdat also
            // works as an "is this the first entry" flag, so a comma goes only between entries.
            // For example, if the title and the owner are both missing, the text becomes label 77
            // followed by ", " and then label 172 with label 168 in parentheses.
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            // The base folder for copied images. The image loops start from this value and build
            // per-table subfolders under it.
            String Directoryssal = files.files.KepMasolasaUtvonalra;

            if ( dvdTitleBox.Text == "" )            {
                HianyzoAdatok = lang.nyelvt[77];
                NincsHianyzoAdat = false;
            }
            // The stray semicolon after this block is an empty statement and has no effect.
            if (cmbBxDVDEredetiCime.Text == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[78];
                NincsHianyzoAdat = false;
            };
            // At least one audio language must be listed. Subtitles and genres may be empty and
            // then save as empty strings.
            if ( lstBxFilmHang.Items.Count == 0 )
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[11];
                NincsHianyzoAdat = false;
            }
            // IdoVagyHossz is tested right after this call on the duration box. The rejected
            // values are an all-zero duration and the empty mask, in its forms with and without
            // the trailing spaces.
            mskdTxtBxAlbumSzamHossza_Leave(dvdDurationBox, null);
            if (IdoVagyHossz == "00:00:00" || IdoVagyHossz == "  :  :  " || IdoVagyHossz == "  :  :" )
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[68];
                NincsHianyzoAdat = false;
            }
            // The owner is the only required field that comes from the extra-data window.
            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok = HianyzoAdatok +  lang.nyelvt[172] + " (" + lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }

            // Everything in the try block, including file copies, runs only when no required field
            // is missing.
            if ( NincsHianyzoAdat )
            {
                try
                {
                    String tablanev = "";
                    // The first checked radio button in this order decides the target table, and
                    // the same name is reused as the image subfolder.
                    if (dvdRadioButton.Checked)
                    { tablanev = "dvd_filmek"; }
                    else if (rdBtnDivX.Checked)
                    { tablanev = "divx_filmek"; }
                    else if (hdRadioButton.Checked)
                    { tablanev = "BD_filmek"; }
                    else if (uhdRadioButton.Checked)
                    { tablanev = "UHD_filmek"; }
                    // Each list box is joined into one comma-separated string. For example, items
                    // "hu", "en" become "hu, en", and an empty list stays "".
                    String hangok = "";
                    String feliratok = "";
                    String stilusok = "";
                    
                    // The first item starts the string and every later item is appended after ",
                    // ".
                    for (int i = 0; i < lstBxFilmHang.Items.Count; i++)
                    {
                        if (lstBxFilmHang.Items.Count == 1 || i == 0)
                        { hangok = lstBxFilmHang.Items[i].ToString(); }
                        else
                        {
                            hangok += ", " + lstBxFilmHang.Items[i].ToString();
                        }
                    }
                    for (int i = 0; i < lstBxFilmFelirat.Items.Count; i++)
                    {
                        if (lstBxFilmFelirat.Items.Count == 1 || i == 0)
                        { feliratok = lstBxFilmFelirat.Items[i].ToString(); }
                        else
                        {
                            feliratok += ", " + lstBxFilmFelirat.Items[i].ToString();
                        }
                    }
                    for (int i = 0; i < lstBxFilmStilus.Items.Count; i++)
                    {
                        if (lstBxFilmStilus.Items.Count == 1 || i == 0)
                        { stilusok = lstBxFilmStilus.Items[i].ToString(); }
                        else
                        {
                            stilusok += ", " + lstBxFilmStilus.Items[i].ToString();
                        }
                    }

                    // An empty value in SzerkeszteshezAdatok[23] means a new entry is being saved.
                    // Otherwise it holds the tabla_sora id of the row being edited, which the
                    // UPDATE's WHERE clause uses.
                    if (SzerkeszteshezAdatok[23] == "")
                    {
                        String kep_azonak = "";
                        String kep_azonakErtekei = "";
                        // kepErtekek collects one value per image column, in the same order as the
                        // column names appended to kep_azonak.
                        List<String> kepErtekek = new List<String>();
                        String KepUtvonalaAhoova = Directoryssal;

                        // Goes through the five picture slots. KepekOsszerakasa(i) is called first
                        // in each pass, and then OtherDatas.KepUtvonala is read as that slot's
                        // source path.
                        for (int i = 0; i < 5; i++)
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                // When KepUtvonalTarolasa is false, the image is copied into the
                                // catalogue's folder. When it is true, only the original path is
                                // stored.
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    String OriginalFileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                    // The per-table subfolder is created on demand before any copy
                                    // into it.
                                    if (!Directory.Exists(KepUtvonalaAhoova + tablanev + "\\"))
                                        Directory.CreateDirectory(KepUtvonalaAhoova + tablanev + "\\");
                                    // The target name is the cleaned "title - original title - "
                                    // prefix followed by the source file name. For example, title
                                    // "Alien", original "Alien" and source "C:\x\cover.jpg" give
                                    // base + tablanev + "\Alien - Alien - cover.jpg", if
                                    // FajlNevTisztitas leaves that prefix unchanged.
                                    KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(dvdTitleBox.Text + " - " + cmbBxDVDEredetiCime.Text + " - ") + OriginalFileName;
                                    if (!File.Exists(KepUtvonalaAhoova))
                                        File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                    else
                                    {
                                        // If the target already exists, the user chooses. Yes
                                        // deletes it and copies again. No keeps the existing file,
                                        // but its path is still stored for this slot.
                                        if (MessageBox.Show(lang.nyelvt[148] + "\n" + KepUtvonalaAhoova, lang.nyelvt[141],
                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            File.Delete(KepUtvonalaAhoova);
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                        }
                                    }
                                }
                                else
                                    KepUtvonalaAhoova = OtherDatas.KepUtvonala;
                            }
                            int x = (i + 1);
                            String kep_azon = "kep_azon" + x;
                            // Only slots 1 to 4 get a column (kep_azon1 to kep_azon4). The fifth
                            // pass still runs the copy above but adds no column and no value.
                            if (x < 5)
                            {
                                kep_azonak = kep_azonak + ", " + kep_azon;
                                kep_azonakErtekei = kep_azonakErtekei + ", ?";
                                // If the path was never extended from the base folder, the slot
                                // had no image and an empty string is stored instead of the folder
                                // path.
                                if ( KepUtvonalaAhoova != files.files.KepMasolasaUtvonalra)
                                    kepErtekek.Add(KepUtvonalaAhoova);
                                else
                                    kepErtekek.Add("");
                            }
                            // Both values are reset because KepUtvonalaAhoova is extended in
                            // place. Without the reset, the next slot's name would be appended to
                            // the previous file's path.
                            OtherDatas.KepUtvonala = "";
                            KepUtvonalaAhoova = files.files.KepMasolasaUtvonalra;
                        }
                        // The statement has 21 fixed columns with 21 placeholders, plus the four
                        // image columns and placeholders added by the loop, so 25 parameters in
                        // total.
                        OleDbCommand task = new OleDbCommand(
                            "INSERT INTO " + tablanev +
                            " (cim, eredeti_cim, nyelv, felirat, stilus, db_dvd, hossz, tulaj" +
                            ", kolcson, diszk_kod, tortenet, hely_azon, iro, rendezte, szereplok, felbontas, VideoCodec, HangCodec, PG, CreatedDate, meret" +
                            kep_azonak + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                            kep_azonakErtekei + ")");
                        // These values must stay in exactly the same order as the column list
                        // above, because the placeholders are positional.
                        ParameterekHozzaadasa(task,
                            dvdTitleBox.Text,
                            cmbBxDVDEredetiCime.Text,
                            hangok,
                            feliratok,
                            stilusok,
                            dvdCopyCountBox.Text,
                            IdoVagyHossz,
                            OtherDatas.Tulaj,
                            OtherDatas.Kolcson,
                            OtherDatas.DiszkKod,
                            OtherDatas.Leiras,
                            OtherDatas.TaroltHely,
                            OtherDatas.Iro,
                            OtherDatas.Rendezo,
                            OtherDatas.Szereplok,
                            OtherDatas.Felbontas,
                            OtherDatas.VideoCodek,
                            OtherDatas.HangCodek,
                            OtherDatas.AgeLimit,
                            OtherDatas.PublishedDate,
                            OtherDatas.Meret);
                        // The image values go last, in slot order, to match the kep_azon columns
                        // appended at the end.
                        ParameterekHozzaadasa(task, kepErtekek.ToArray());
                        task.Connection = Felvitel;
                        // The image files have already been copied at this point, so a failing
                        // insert leaves them in the folder.
                        task.ExecuteNonQuery();
                    }
                    else if (SzerkeszteshezAdatok[23] != "")
                    {
                        // Edit branch. It removes files marked for deletion, moves, copies or
                        // renames the current images, and then updates the row.
                        String KepUtvonalaAhoova = Directoryssal;

                        // Deletion happens only when DeletePicNeed is set and images are kept as
                        // copies. When only paths are stored, the user's own files are never
                        // touched here.
                        if (files.files.DeletePicNeed)
                            if (!files.files.KepUtvonalTarolasa)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    // Empty entries and entries equal to the bare base folder are
                                    // skipped. Each delete swallows its own exception, so one
                                    // locked or missing file does not stop the save.
                                    if (files.files.Torlendo[i] != "")
                                        if (files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                        {
                                            try
                                            {
                                                File.Delete(files.files.Torlendo[i]);

                                            }
                                            catch { }
                                        }
                                }
                            }

                        // vegsoErtek builds the image part of the SET clause. kepErtekek holds the
                        // values for the "?" placeholders it contains, in the same order.
                        String vegsoErtek = "";
                        List<String> kepErtekek = new List<String>();
                        for (int i = 0; i < 5; i++) // Ahova menteni szeretné a fileokat az ELSÖ kötelezõ az 5. nem, mert hibázik
                        {
                            // Same per-slot source lookup as in the insert branch.
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    String OriginalFileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                    // The source's folder, with a trailing backslash, so it can be
                                    // compared with the per-table folder built the same way.
                                    String OriginalPath = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
                                    if (!Directory.Exists(KepUtvonalaAhoova + tablanev + "\\"))
                                        Directory.CreateDirectory(KepUtvonalaAhoova + tablanev + "\\");
                                    // A source outside the per-table folder is a new image and is
                                    // copied in. A source already inside it is an existing
                                    // catalogue copy, which may only need renaming.
                                    if (KepUtvonalaAhoova + tablanev + "\\" != OriginalPath)
                                    {
                                        KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(dvdTitleBox.Text + " - " + cmbBxDVDEredetiCime.Text + " - ") + OriginalFileName;
                                        if (File.Exists(KepUtvonalaAhoova))
                                        {
                                            // On Yes, the existing file is overwritten. On No, the
                                            // file is left as it is, but KepUtvonalaAhoova already
                                            // holds the target path, so that path is still written
                                            // to the row.
                                            if (MessageBox.Show(lang.nyelvt[148] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova, true);
                                            }
                                            else
                                            {
                                                MessageBox.Show(lang.nyelvt[247]);  // Nem ad hozzá kép de a többi igen
                                            }
                                        }
                                        else
                                        {
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                        }
                                    }
                                    else
                                    {
                                        // The old name prefix is rebuilt from the title and
                                        // original title that were loaded for editing
                                        // (SzerkeszteshezAdatok[0] and [1]). This prefix is not
                                        // cleaned, while the new one is.
                                        String EredetiKezdo = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
                                        String MostaniKezdo = dvdTitleBox.Text + " - " + cmbBxDVDEredetiCime.Text + " - ";
                                        // If the titles did not change, the file keeps its current
                                        // name and path.
                                        if (EredetiKezdo == MostaniKezdo)
                                        {
                                            KepUtvonalaAhoova = OtherDatas.KepUtvonala;
                                        }
                                        else
                                        {
                                            // The old prefix is cut off by its length. For
                                            // example, "Alien - Alien - cover.jpg" loses 16
                                            // characters and becomes "cover.jpg", which then gets
                                            // the new prefix. A name shorter than the prefix makes
                                            // Remove throw, and the outer catch then reports the
                                            // error and no update runs.
                                            OriginalFileName = OriginalFileName.Remove(0, (EredetiKezdo.Length));
                                            KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(dvdTitleBox.Text + " - " + cmbBxDVDEredetiCime.Text + " - ") + OriginalFileName;
                                            // The rename uses Move, so the catalogue copy changes
                                            // name rather than being duplicated.
                                            if (File.Exists(KepUtvonalaAhoova))
                                            {
                                                // Yes replaces the file that is already at the new
                                                // name with the renamed one.
                                                if (MessageBox.Show(lang.nyelvt[245] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Delete(KepUtvonalaAhoova);
                                                    File.Move(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                                }
                                                else
                                                {
                                                    // If the user keeps the existing target, they are
                                                    // asked whether to delete the old-named copy
                                                    // instead. The target path is still what gets
                                                    // stored.
                                                    if (MessageBox.Show(lang.nyelvt[246] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        File.Delete(OtherDatas.KepUtvonala);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                File.Move(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                            }
                                        }
                                    }
                                }
                                else
                                    KepUtvonalaAhoova = OtherDatas.KepUtvonala;

                                // As in the insert branch, only slots 1 to 4 map to columns.
                                int x = (i + 1);
                                String kep_azon = "kep_azon" + x;
                                if (x < 5)
                                {
                                    // The separator is added before each slot's part, so the first
                                    // part has no leading comma.
                                    if (vegsoErtek != "")
                                        vegsoErtek += ", ";
                                    // Only a non-empty path becomes a placeholder with a bound
                                    // value.
                                    if ( KepUtvonalaAhoova != "")
                                    {
                                        vegsoErtek = vegsoErtek + kep_azon + " = ?";
                                        kepErtekek.Add(KepUtvonalaAhoova);
                                    }

                                }
                                // The slot path is cleared only in this branch, because an empty
                                // slot has nothing to clear.
                                OtherDatas.KepUtvonala = "";
                            }
                            else
                            {
                                // An empty slot writes an empty-string literal directly into the
                                // SQL. That clears the column in the database and adds no
                                // parameter, which keeps the placeholders and kepErtekek aligned.
                                int x = (i + 1);
                                String kep_azon = "kep_azon" + x;
                                if (x < 5)
                                {
                                    if (vegsoErtek != "")
                                        vegsoErtek += ", ";
                                    vegsoErtek = vegsoErtek + kep_azon + " = \"\"";
                                }
                            }
                            // Reset for the next slot, because the target path is built by
                            // extending this variable.
                            KepUtvonalaAhoova = files.files.KepMasolasaUtvonalra;
                        }
                        // 21 fixed placeholders come first, then the image assignments, then the
                        // row id. Parameters must be added in that same order.
                        OleDbCommand task = new OleDbCommand(
                        "UPDATE " + tablanev + " SET cim=?" +
                        ", eredeti_cim=?" +
                        ", nyelv=?" +
                        ", felirat=?" +
                        ", stilus=?" +
                        ", db_dvd=?" +
                        ", hossz=?" +
                        ", tulaj = ?" +
                        ", kolcson = ?" +
                        ", diszk_kod = ?" +
                        ", tortenet = ?" +
                        ", hely_azon = ?" +
                        ", iro = ?" +
                        ", rendezte = ?" +
                        ", szereplok = ?" +
                        ", felbontas = ?" +
                        ", VideoCodec = ?" +
                        ", HangCodec = ?" +
                        ", PG = ?" +
                        ", CreatedDate = ?" +
                        ", meret = ?" +
                        ", " + vegsoErtek +
                        " WHERE tabla_sora = ?");
                        // Same value order as the INSERT, matching the SET list.
                        ParameterekHozzaadasa(task,
                            dvdTitleBox.Text,
                            cmbBxDVDEredetiCime.Text,
                            hangok,
                            feliratok,
                            stilusok,
                            dvdCopyCountBox.Text,
                            IdoVagyHossz,
                            OtherDatas.Tulaj,
                            OtherDatas.Kolcson,
                            OtherDatas.DiszkKod,
                            OtherDatas.Leiras,
                            OtherDatas.TaroltHely,
                            OtherDatas.Iro,
                            OtherDatas.Rendezo,
                            OtherDatas.Szereplok,
                            OtherDatas.Felbontas,
                            OtherDatas.VideoCodek,
                            OtherDatas.HangCodek,
                            OtherDatas.AgeLimit,
                            OtherDatas.PublishedDate,
                            OtherDatas.Meret);
                        // The image values follow the fixed fields, in the order their
                        // placeholders appear in vegsoErtek.
                        ParameterekHozzaadasa(task, kepErtekek.ToArray());
                        // The row id is bound last for the WHERE clause. A non-numeric id makes
                        // Convert throw, which the catch below reports.
                        task.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[23]));
                        task.Connection = Felvitel;
                        // As with the insert, file moves and copies have already happened before
                        // this statement runs.
                        task.ExecuteNonQuery();
                    }

                    // The inputs are reset only after a successful statement, so a failed save
                    // keeps what the user entered for a retry.
                    dvdTitleBox.Text = "";
                    cmbBxDVDEredetiCime.Text =  "";
                    dvdDurationBox.Text = "00:00:00";
                    dvdCopyCountBox.Text = "01";
                    lstBxFilmHang.Items.Clear();
                    lstBxFilmFelirat.Items.Clear();
                    lstBxFilmStilus.Items.Clear();
                    // Index 0 requires each picker to hold at least one item, or setting it
                    // throws.
                    cmbBxFilmHangLista.SelectedIndex = 0;
                    cmbBxFilmFeliratLista.SelectedIndex = 0;
                    cmbBxFilmStilusLista.SelectedIndex = 0;
                    // Resets the extra-data window's values after a successful save.
                    EgyebAdatokAblak.OtherNullazasa();
                }
                catch ( Exception e )
                {
                    // Shows the full exception text, stack trace included, in the error box.
                    MessageBox.Show(lang.nyelvt[141] + ", " + lang.nyelvt[176] + ": " +  e.ToString(),lang.nyelvt[152]);
                    // Leaves the flag false so anything reading NincsHianyzoAdat after this call
                    // sees that the save did not complete.
                    NincsHianyzoAdat = false;
                }

            }
            else
                MessageBox.Show( lang.nyelvt[158] + ": " + HianyzoAdatok , lang.nyelvt[158] + "!");

        }

        /// <summary>
        /// Adult-film counterpart of FilmBeiras. It follows the same validation, image handling,
        /// SQL layout and reset steps, but reads the adult tab's controls and writes to the four
        /// Felnott tables.
        /// </summary>
        private void XXXFilmBeiras()
        {
            // Same reads as in FilmBeiras. They run before the owner check and the SQL, which both
            // read OtherDatas.
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.LeirasOlvasas();
            EgyebAdatokAblak.IroOlvasas();
            EgyebAdatokAblak.RendezoOlvasas();
            EgyebAdatokAblak.SzereplokOlvasas();
            EgyebAdatokAblak.FelbontasOlvasas();
            EgyebAdatokAblak.VideoCodekOlvasas();
            EgyebAdatokAblak.HangCodekOlvasas();
            EgyebAdatokAblak.MeretOlvasas();
            EgyebAdatokAblak.DiszkKodOlvasas();
            EgyebAdatokAblak.AgeLimitOlvasas();
            EgyebAdatokAblak.PublishedDateOlvasas();

            // The missing-field list and flag are rebuilt from scratch for each save attempt.
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            String Directoryssal = files.files.KepMasolasaUtvonalra;

            // The title here comes from a combo box's text, not from a plain text box.
            if (cmbBxXXXCime.Text == "")
            {
                HianyzoAdatok = lang.nyelvt[77];
                NincsHianyzoAdat = false;
            }
            if (cmbBxXXXEredetiCime.Text == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[78];
                NincsHianyzoAdat = false;
            };
            if (lstBxXXXFilmHang.Items.Count == 0)
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[11];
                NincsHianyzoAdat = false;
            }
            // The adult duration box is passed here, and IdoVagyHossz is checked right after,
            // against the same rejected values.
            mskdTxtBxAlbumSzamHossza_Leave(adultDvdDurationBox, null);
            if (IdoVagyHossz == "00:00:00" || IdoVagyHossz == "  :  :  " || IdoVagyHossz == "  :  :")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok += lang.nyelvt[68];
                NincsHianyzoAdat = false;
            }
            // The owner is required here too and is listed with the same labels.
            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok += ", ";
                HianyzoAdatok = HianyzoAdatok + lang.nyelvt[172] + " (" + lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }

            // No file or database work happens unless every required field was filled.
            if (NincsHianyzoAdat)
            {
                try
                {
                    // The table is picked from the adult radio buttons, in this order, and also
                    // names the image subfolder.
                    String tablanev = "";
                    if ( adultDvdRadioButton.Checked )
                    { tablanev = "FelnottDVDfilmek" ; }
                    else if ( adultDivXRadioButton.Checked )
                    { tablanev = "FelnottDivXFilmek" ; }
                    else if (adultHdRadioButton.Checked)
                    { tablanev = "FelnottBDfilmek" ; }
                    else if (adultUhdRadioButton.Checked)
                    { tablanev = "Felnott_UHD_filmek"; }

                    String hangok = "";
                    String feliratok = "";
                    String stilusok = "";

                    // Same comma-join of the adult audio, subtitle and genre lists. An empty list
                    // gives "".
                    for (int i = 0; i < lstBxXXXFilmHang.Items.Count; i++)
                    {
                        if (lstBxXXXFilmHang.Items.Count == 1 || i == 0)
                        { hangok = lstBxXXXFilmHang.Items[i].ToString(); }
                        else
                        {
                            hangok += ", " + lstBxXXXFilmHang.Items[i].ToString();
                        }
                    }
                    for (int i = 0; i < lstBxXXXFilmFelirat.Items.Count; i++)
                    {
                        if (lstBxXXXFilmFelirat.Items.Count == 1 || i == 0)
                        { feliratok = lstBxXXXFilmFelirat.Items[i].ToString(); }
                        else
                        {
                            feliratok += ", " + lstBxXXXFilmFelirat.Items[i].ToString();
                        }
                    }
                    for (int i = 0; i < lstBxXXXFilmStilus.Items.Count; i++)
                    {
                        if (lstBxXXXFilmStilus.Items.Count == 1 || i == 0)
                        { stilusok = lstBxXXXFilmStilus.Items[i].ToString(); }
                        else
                        {
                            stilusok += ", " + lstBxXXXFilmStilus.Items[i].ToString();
                        }
                    }

                    // An empty row id means insert, and any other value means update by
                    // tabla_sora.
                    if (SzerkeszteshezAdatok[23] == "")
                    {
                        String kep_azonak = "";
                        String kep_azonakErtekei = "";
                        List<String> kepErtekek = new List<String>();
                        // Each slot starts from the base image folder.
                        String KepUtvonalaAhoova = Directoryssal;

                        // Five slots are processed. Only the first four reach the table.
                        for (int i = 0; i < 5; i++)
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    String OriginalFileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                    if (!Directory.Exists(KepUtvonalaAhoova + tablanev + "\\"))
                                        Directory.CreateDirectory(KepUtvonalaAhoova + tablanev + "\\");
                                    // The target name uses the adult title fields as its prefix,
                                    // followed by the source file name.
                                    KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(cmbBxXXXCime.Text + " - " + cmbBxXXXEredetiCime.Text + " - ") + OriginalFileName;
                                    if ( !File.Exists(KepUtvonalaAhoova))
                                        File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                    else
                                    {
                                        // On No, the existing file stays and its path is still
                                        // recorded.
                                        if (MessageBox.Show(lang.nyelvt[148] + "\n" + KepUtvonalaAhoova, lang.nyelvt[141],
                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            File.Delete(KepUtvonalaAhoova);
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                        }
                                    }
                                }
                                else
                                    KepUtvonalaAhoova = OtherDatas.KepUtvonala;
                            }
                            int x = (i + 1);
                            String kep_azon = "kep_azon" + x;
                            // Appends kep_azon1 to kep_azon4 and one placeholder each, so the
                            // column and value lists grow together.
                            if (x < 5)
                            {
                                kep_azonak = kep_azonak + ", " + kep_azon;
                                kep_azonakErtekei = kep_azonakErtekei + ", ?";
                                // A path still equal to the base folder means the slot was empty,
                                // so an empty string is stored.
                                if ( KepUtvonalaAhoova != files.files.KepMasolasaUtvonalra)
                                    kepErtekek.Add(KepUtvonalaAhoova);
                                else
                                    kepErtekek.Add("");
                            }
                            // Resetting both values keeps one slot's path from leaking into the
                            // next.
                            OtherDatas.KepUtvonala = "";
                            KepUtvonalaAhoova = files.files.KepMasolasaUtvonalra;
                        }
                        // 21 fixed columns, then the four image columns. Table and column names
                        // are concatenated into the SQL, and only the values are parameters.
                        OleDbCommand task = new OleDbCommand(
                            "INSERT INTO " + tablanev +
                            " (cim, eredeti_cim, nyelv, felirat, stilus, db_dvd, hossz, tulaj" +
                            ", kolcson, diszk_kod, tortenet, hely_azon, iro, rendezte, szereplok, felbontas, VideoCodec, HangCodec, PG, CreatedDate, meret" +
                            kep_azonak + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                            kep_azonakErtekei + ")");
                        // The positional order must match the column list, starting with the two
                        // adult title fields.
                        ParameterekHozzaadasa(task,
                            cmbBxXXXCime.Text,
                            cmbBxXXXEredetiCime.Text,
                            hangok,
                            feliratok,
                            stilusok,
                            adultDvdCopyCountBox.Text,
                            IdoVagyHossz,
                            OtherDatas.Tulaj,
                            OtherDatas.Kolcson,
                            OtherDatas.DiszkKod,
                            OtherDatas.Leiras,
                            OtherDatas.TaroltHely,
                            OtherDatas.Iro,
                            OtherDatas.Rendezo,
                            OtherDatas.Szereplok,
                            OtherDatas.Felbontas,
                            OtherDatas.VideoCodek,
                            OtherDatas.HangCodek,
                            OtherDatas.AgeLimit,
                            OtherDatas.PublishedDate,
                            OtherDatas.Meret);
                        // The image values are bound after the fixed ones, in slot order.
                        ParameterekHozzaadasa(task, kepErtekek.ToArray());
                        task.Connection = Felvitel;
                        // Runs on the shared Felvitel connection, which is assigned just before
                        // this call.
                        task.ExecuteNonQuery();
                    }
                    else if (SzerkeszteshezAdatok[23] != "")
                    {
                        // Edit branch for the adult tables.
                        String KepUtvonalaAhoova = Directoryssal;

                        // Files marked for deletion are removed only in copy mode and only when
                        // deletion was requested.
                        if (files.files.DeletePicNeed)
                            if (!files.files.KepUtvonalTarolasa)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (files.files.Torlendo[i] != "")
                                        if (files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                        {
                                            try
                                            {
                                                // A failed delete is ignored and the loop goes on to
                                                // the next entry.
                                                File.Delete(files.files.Torlendo[i]);

                                            }
                                            catch { }
                                        }
                                }
                            }

                        // These hold the SET fragments for the image columns and their bound
                        // values.
                        String vegsoErtek = "";
                        List<String> kepErtekek = new List<String>();

                        for (int i = 0; i < 5; i++) // Ahova menteni szeretné a fileokat az ELSÖ kötelezõ az 5. nem, mert hibázik
                        {
                            // The source path for slot i is read after KepekOsszerakasa(i).
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    String OriginalFileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                    // The source folder is compared with the per-table folder to
                                    // tell a new image from an existing catalogue copy.
                                    String OriginalPath = Path.GetDirectoryName ( OtherDatas.KepUtvonala ) + "\\";
                                    if (!Directory.Exists(KepUtvonalaAhoova + tablanev + "\\"))
                                        Directory.CreateDirectory(KepUtvonalaAhoova + tablanev + "\\");
                                    // A source outside the per-table folder is copied in under the
                                    // new prefix.
                                    if ( KepUtvonalaAhoova + tablanev + "\\" != OriginalPath)
                                    {
                                        // Same naming as the insert branch, using the adult title
                                        // fields.
                                        KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(cmbBxXXXCime.Text + " - " + cmbBxXXXEredetiCime.Text + " - ") + OriginalFileName;
                                        if ( File.Exists ( KepUtvonalaAhoova))
                                        {
                                            // Yes overwrites the existing file. No shows a notice,
                                            // and the target path is still stored.
                                            if (MessageBox.Show(lang.nyelvt[148] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova, true);
                                            }
                                            else
                                            {
                                                MessageBox.Show(lang.nyelvt[247]);  // Nem ad hozzá kép de a többi igen
                                            }
                                        }
                                        else
                                        {
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                        }
                                    }
                                    else
                                    {
                                        // The old prefix comes from the titles loaded for editing
                                        // and is compared with the current adult titles.
                                        String EredetiKezdo = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
                                        String MostaniKezdo = cmbBxXXXCime.Text + " - " + cmbBxXXXEredetiCime.Text + " - ";
                                        if ( EredetiKezdo == MostaniKezdo )
                                        {
                                            KepUtvonalaAhoova = OtherDatas.KepUtvonala;
                                        }
                                        else
                                        {
                                            // The old prefix's length is stripped from the file
                                            // name before the new cleaned prefix is added. A name
                                            // shorter than the prefix throws, and the outer catch
                                            // reports it.
                                            OriginalFileName = OriginalFileName.Remove ( 0, (EredetiKezdo.Length));
                                            KepUtvonalaAhoova = KepUtvonalaAhoova + tablanev + "\\" + FajlNevTisztitas(cmbBxXXXCime.Text + " - " + cmbBxXXXEredetiCime.Text + " - ") + OriginalFileName;
                                            if ( File.Exists ( KepUtvonalaAhoova))
                                            {
                                                // If the renamed target already exists, Yes deletes
                                                // it and moves the old file onto that name.
                                                if (MessageBox.Show (lang.nyelvt[245] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Delete ( KepUtvonalaAhoova);
                                                    File.Move(OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                                }
                                                else
                                                {
                                                    // If the user declines, they may delete the
                                                    // old-named copy instead. The stored path still
                                                    // points at the existing target.
                                                    if ( MessageBox.Show ( lang.nyelvt[246] + "\n" + KepUtvonalaAhoova, lang.nyelvt[149],
                                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        File.Delete ( OtherDatas.KepUtvonala);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With no collision, the file is simply renamed by
                                                // Move.
                                                File.Move ( OtherDatas.KepUtvonala, KepUtvonalaAhoova);
                                            }
                                        }
                                        
                                    }
                                    
                                }
                                else
                                    KepUtvonalaAhoova = OtherDatas.KepUtvonala;
                                
                                int x = (i + 1);
                                String kep_azon = "kep_azon" + x;
                                // Only slots 1 to 4 write to kep_azon columns.
                                if ( x < 5 )
                                {
                                    if (vegsoErtek != "")
                                        vegsoErtek += ", ";
                                    // A non-empty path becomes a "?" assignment with its value
                                    // added in the same order.
                                    if (KepUtvonalaAhoova != "")
                                    {
                                        vegsoErtek = vegsoErtek + kep_azon + " = ?";
                                        kepErtekek.Add(KepUtvonalaAhoova);
                                    }

                                }
                                // Clears the slot path before the next pass.
                                OtherDatas.KepUtvonala = "";
                            }
                            else
                            {
                                int x = (i + 1);
                                String kep_azon = "kep_azon" + x;
                                if ( x < 5 )
                                {
                                    if (vegsoErtek != "")
                                        vegsoErtek += ", ";
                                    // An empty slot clears its column with an inline empty-string
                                    // literal and adds no parameter.
                                    vegsoErtek = vegsoErtek + kep_azon + " = \"\"";
                                }
                            }
                            // Resets the target path, because it was extended in place for this
                            // slot.
                            KepUtvonalaAhoova = files.files.KepMasolasaUtvonalra;
                        }
                        // The same UPDATE layout as FilmBeiras, run against the adult table.
                        OleDbCommand task = new OleDbCommand(
                        "UPDATE " + tablanev + " SET cim=?" +
                        ", eredeti_cim=?" +
                        ", nyelv=?" +
                        ", felirat=?" +
                        ", stilus=?" +
                        ", db_dvd=?" +
                        ", hossz=?" +
                        ", tulaj = ?" +
                        ", kolcson = ?" +
                        ", diszk_kod = ?" +
                        ", tortenet = ?" +
                        ", hely_azon = ?" +
                        ", iro = ?" +
                        ", rendezte = ?" +
                        ", szereplok = ?" +
                        ", felbontas = ?" +
                        ", VideoCodec = ?" +
                        ", HangCodec = ?" +
                        ", PG = ?" +
                        ", CreatedDate = ?" +
                        ", meret = ?" +
                        ", " + vegsoErtek +
                        " WHERE tabla_sora = ?" );
                        // The fixed values come first, in SET order, using the adult tab's fields.
                        ParameterekHozzaadasa(task,
                            cmbBxXXXCime.Text,
                            cmbBxXXXEredetiCime.Text,
                            hangok,
                            feliratok,
                            stilusok,
                            adultDvdCopyCountBox.Text,
                            IdoVagyHossz,
                            OtherDatas.Tulaj,
                            OtherDatas.Kolcson,
                            OtherDatas.DiszkKod,
                            OtherDatas.Leiras,
                            OtherDatas.TaroltHely,
                            OtherDatas.Iro,
                            OtherDatas.Rendezo,
                            OtherDatas.Szereplok,
                            OtherDatas.Felbontas,
                            OtherDatas.VideoCodek,
                            OtherDatas.HangCodek,
                            OtherDatas.AgeLimit,
                            OtherDatas.PublishedDate,
                            OtherDatas.Meret);
                        // Then the image values, in the order their placeholders were written.
                        ParameterekHozzaadasa(task, kepErtekek.ToArray());
                        // The row id is bound last for WHERE tabla_sora.
                        task.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[23]));
                        task.Connection = Felvitel;
                        task.ExecuteNonQuery();
                    }

                    // The adult inputs are cleared only after a successful statement.
                    cmbBxXXXCime.Text = "";
                    cmbBxXXXEredetiCime.Text = "";
                    adultDvdDurationBox.Text = "00:00:00";
                    adultDvdCopyCountBox.Text = "01";
                    lstBxXXXFilmHang.Items.Clear();
                    lstBxXXXFilmFelirat.Items.Clear();
                    lstBxXXXFilmStilus.Items.Clear();
                    // Each picker must contain an item at index 0.
                    cmbBxXXXFilmHangLista.SelectedIndex = 0;
                    cmbBxXXXFilmFeliratLista.SelectedIndex = 0;
                    cmbBxXXXFilmStilusLista.SelectedIndex = 0;
                    // Resets the extra-data window's values after a successful adult save.
                    EgyebAdatokAblak.OtherNullazasa();
                }
                catch (Exception e)
                {
                    // Any failure, whether from a file operation, the id conversion or the
                    // database, ends here, and nothing is cleared.
                    MessageBox.Show(lang.nyelvt[141] + ", " + lang.nyelvt[176] + ": " + e.ToString(), lang.nyelvt[152]);
                    // The flag stays false so anything checking it after the call sees the
                    // failure.
                    NincsHianyzoAdat = false;
                }

            }
            else
                MessageBox.Show(lang.nyelvt[158] + ": " + HianyzoAdatok, lang.nyelvt[158] + "!");

        }
    }
}
