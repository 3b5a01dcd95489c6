/*
 * Saves the series episode and game entry forms to the database, either inserting a new row or
 * updating the row whose ID is in SzerkeszteshezAdatok[23]. SoriBeiras and GamesBeiras follow the
 * same steps: read the shared OtherDatas fields through EgyebAdatokAblak, check the required
 * fields, build each cover image's path, and run one parameterized OleDb command on Felvitel.
 * Images are either copied into a per-table folder under files.files.KepMasolasaUtvonalra or kept
 * at their given path, depending on files.files.KepUtvonalTarolasa. Every SQL value is bound
 * through ParameterHozzaadasa in the same order as its placeholder. On success the form fields are
 * cleared, and on any exception an error box is shown and NincsHianyzoAdat is set to false.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using files;

namespace MediaCatalog
{
    public partial class MediaEntryForm : Form
    {
        #region SC

        #endregion SC
        



        /// <summary>
        /// Adds one positional OleDb parameter. OleDb ignores the "?" name and binds by order, so
        /// the order of calls must match the order of placeholders in the SQL text. A null becomes
        /// an empty string and every other value is bound as its ToString() text, so all columns
        /// receive string parameters.
        /// </summary>
        private static void ParameterHozzaadasa(OleDbCommand parancs, object ertek)
        {
            parancs.Parameters.AddWithValue("?", ertek == null ? "" : ertek.ToString());
        }

        /// <summary>
        /// Validates and saves one series episode. Reads the extra data first, checks the title,
        /// episode title, audio list, running time and owner, and stops with a message listing the
        /// missing items if any is absent. Otherwise it picks the table from the format radio
        /// buttons and inserts or updates the row. Success leaves NincsHianyzoAdat true and failure
        /// leaves it false, so a caller can test the flag after the call.
        /// </summary>
        private void SoriBeiras()
        {
            // These reads fill the OtherDatas fields that the owner check and both SQL commands
            // use below, so they must run before validation and before the parameters are bound.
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

            // HianyzoAdatok collects the names of missing items. NincsHianyzoAdat stays true until
            // the first gap and then decides whether a ", " separator is needed before the next
            // name.
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            // Holds the base copy folder and is extended per image inside the loops. It is reset
            // to this base at the end of every pass, and comparing against the base is how a pass
            // with no image is recognised.
            string kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;

            // The first check needs no separator because nothing has been added yet. Example: if
            // the title and the running time are both empty, HianyzoAdatok ends up as the text for
            // index 98, then ", ", then the text for index 68.
            if (cmbBxSoriCime.Text == "")
            {
                HianyzoAdatok = Listazo.lang.nyelvt[98];
                NincsHianyzoAdat = false;
            }

            if (cmbBxSoriReszCime.Text == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok = HianyzoAdatok + ", ";
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[100];
                NincsHianyzoAdat = false;
            }

            // At least one audio language must be in the list. The subtitle and style lists may be
            // empty and are then saved as empty strings.
            if (lstBxSoriHang.Items.Count == 0)
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok = HianyzoAdatok + ", ";
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[11];
                NincsHianyzoAdat = false;
            }

            // The leave handler is run with the time box as sender before IdoVagyHossz is tested.
            // The value it leaves is what this check tests and what goes into the hossz column.
            mskdTxtBxAlbumSzamHossza_Leave(mskdTxtBxSoriIdo, null);
            // All-zero time and the blank mask patterns count as a missing running time.
            if (IdoVagyHossz == "00:00:00" || IdoVagyHossz == "  :  :  " || IdoVagyHossz == "  :  :")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok = HianyzoAdatok + ", ";
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[68];
                NincsHianyzoAdat = false;
            }

            // The owner comes from OtherDatas, which TulajOlvasas filled above, not from a control
            // on this tab.
            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok = HianyzoAdatok + ", ";
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }


            // The save only runs when every required item is present; otherwise only the message
            // in the else branch is shown.
            if (NincsHianyzoAdat) // Ha van minden adat akkor folytatja 
            {
                try
                {
                    // The table name is chosen from the four format radio buttons and is also the
                    // sub-folder name for copied images. It stays empty if none of the four is
                    // checked.
                    string sori_tabla_neve = "";
                    if (rdBtnDVDSori.Checked == true)
                        sori_tabla_neve = "dvd_sorozatok";
                    else
                        if (rdBtnDivXSori.Checked == true)
                            sori_tabla_neve = "divx_sorozatok";
                        else
                            if (rdBtnHDSori.Checked == true)
                                sori_tabla_neve = "BD_sorozatok";
                            else if (rdBtnUHDSori.Checked == true)
                                sori_tabla_neve = "UHD_sorozatok";

                    // The three list boxes are flattened into comma-separated strings. Example:
                    // items "en" and "hu" give "en, hu", one item gives just that item, and an
                    // empty list leaves the string "".
                    string lstBxSoriHangOssz = "";
                    string lstBxSoriFelirOssz = "";
                    string lstBxSoriStilusOssz = "";
                    // Index 0 starts the string and each later item is appended after ", ". The
                    // Count == 1 test only repeats what i == 0 already covers.
                    for (int i = 0; i < lstBxSoriHang.Items.Count; i++) // Audió nyelv listájának beolvasása
                    {
                        if (lstBxSoriHang.Items.Count == 1 || i == 0)
                        {
                            lstBxSoriHangOssz = lstBxSoriHang.Items[i] + "";
                        }
                        else
                        {
                            lstBxSoriHangOssz = lstBxSoriHangOssz + ", " + lstBxSoriHang.Items[i];
                        }
                    }

                    for (int i = 0; i < lstBxSoriFelirat.Items.Count; i++) // Felirat listájának beolvasása
                    {
                        if (lstBxSoriFelirat.Items.Count == 1 || i == 0)
                        {
                            lstBxSoriFelirOssz = lstBxSoriFelirat.Items[i] + "";
                        }
                        else
                        {
                            lstBxSoriFelirOssz = lstBxSoriFelirOssz + ", " + lstBxSoriFelirat.Items[i];
                        }
                    }

                    for (int i = 0; i < lstBxSoriStilus.Items.Count; i++) // Film stílusa listájának beolvasása
                    {
                        if (lstBxSoriStilus.Items.Count == 1 || i == 0)
                        {
                            lstBxSoriStilusOssz = lstBxSoriStilus.Items[i] + "";
                        }
                        else
                        {
                            lstBxSoriStilusOssz = lstBxSoriStilusOssz + ", " + lstBxSoriStilus.Items[i];
                        }
                    }

                    
                    // An empty ID means the form holds a new entry, so a row is inserted. Any
                    // other value is taken as the tabla_sora of the row to update.
                    if (SzerkeszteshezAdatok[23] == "")
                        // Ha SzerkeszteshezAdatok[23] üres karaktersorozat akkor uj rekord hozzáadása 
                    {
                        // tabla_nevek_SQL and tabla_ertekek_SQL grow in step, one column name and
                        // one value per image. kep_ertekek holds the paths bound to the "?"
                        // placeholders, in the same order.
                        string tabla_nevek_SQL = "";
                        string tabla_ertekek_SQL = "";
                        List<string> kep_ertekek = new List<string>();

                        // Five image slots are read. KepekOsszerakasa(i) sets
                        // OtherDatas.KepUtvonala for slot i, or leaves it empty when the slot has
                        // no image.
                        for (int i = 0; i < 5; i++) // Képek beolvasása
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);

                            if (OtherDatas.KepUtvonala != "")
                            {
                                // When paths are not stored as given, the image is copied into
                                // <base><table>\ with a name made from the series and episode
                                // titles plus the original file name.
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    string Filenev = Path.GetFileName(OtherDatas.KepUtvonala);

                                    // The per-table folder is created on demand so the File.Copy
                                    // below has a target directory.
                                    if (!Directory.Exists(kepmasolasautvonalra + sori_tabla_neve + @"\"))
                                        Directory.CreateDirectory(kepmasolasautvonalra + sori_tabla_neve + @"\");

                                    // Example: base "C:\img\", table "dvd_sorozatok", titles
                                    // "Show" and "Ep1" and source file "a.jpg" give
                                    // C:\img\dvd_sorozatok\ followed by the FajlNevTisztitas
                                    // result for "Show - Ep1 - " and then "a.jpg".
                                    kepmasolasautvonalra = kepmasolasautvonalra + sori_tabla_neve + @"\" + FajlNevTisztitas(cmbBxSoriCime.Text + " - " + cmbBxSoriReszCime.Text + " - ") + Filenev;
                                    if (!File.Exists(kepmasolasautvonalra))
                                        File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                    else
                                    {
                                        // If a file of that name already exists, the user chooses
                                        // whether to replace it. Answering No keeps the existing
                                        // file, but its path is still written to the row.
                                        if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            File.Delete(kepmasolasautvonalra);
                                            File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                        }
                                    }


                                }
                                else // Ha tároljuk az elérési utat akkor csak még a változót használjuk
                                    kepmasolasautvonalra = OtherDatas.KepUtvonala;
                            }

                            // The column number is one more than the slot index. Only slots 0 to 3
                            // map to kep_azon1 to kep_azon4, so the fifth pass still copies its
                            // file but adds no column or value.
                            int i2 = i + 1;
                            string kepek1 = "kep_azon" + i2;
                            if (i2 < 5)
                            {
                                // Each column name is prefixed with ", " because it is appended
                                // after the last fixed column in the INSERT.
                                tabla_nevek_SQL = tabla_nevek_SQL + ", " + kepek1;

                                // A path still equal to the base means this slot had no image, so
                                // an empty string literal goes into the SQL instead of a
                                // parameter. Otherwise a "?" is added and the path is queued for
                                // binding.
                                if (kepmasolasautvonalra == files.files.KepMasolasaUtvonalra)
                                    tabla_ertekek_SQL += ", \"\"";
                                else
                                {
                                    tabla_ertekek_SQL += ", ?";
                                    kep_ertekek.Add(kepmasolasautvonalra);
                                }
                            }

                            // Clearing the shared path and resetting the copy path makes the next
                            // slot start from an empty image and the bare base folder. Without the
                            // reset, the next file name would be appended to this image's full
                            // path.
                            OtherDatas.KepUtvonala = "";
                            kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;
                        }
                        // The 23 fixed placeholders match the 23 fixed columns, and any image
                        // placeholders follow them in slot order. The table name is concatenated
                        // into the text, while all values go through parameters.
                        OleDbCommand rekord_hozzaad = new OleDbCommand("INSERT INTO " + sori_tabla_neve + " (sorozat_cime, " +
                                                                                   "sorozat_eredeti_cime, " +
                                                                                   "resz_cime, " +
                                                                                   "resz_eredeti_cime, " +
                                                                                   "nyelv, " +
                                                                                   "felirat, " +
                                                                                   "stilus, " +
                                                                                   "db_dvd, " +
                                                                                   "hossz, " +
                                                                                   "tulaj, " +
                                                                                   "kolcson, " +
                                                                                   "diszk_kod, " +
                                                                                   "tortenet, " +
                                                                                   "hely_azon, " +
                                                                                   "iro, " +
                                                                                   "rendezte, " +
                                                                                   "szereplok, " +
                                                                                   "felbontas, " +
                                                                                   "VideoCodec, " +
                                                                                   "HangCodec, " +
                                                                                   "PG, " +
                                                                                   "CreatedDate, " +
                                                                                   "meret" +
                                                                                   tabla_nevek_SQL + ") " +
                                                                      "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                                                                                     tabla_ertekek_SQL + ")");
                        // The binding order must match the column list exactly: titles, the three
                        // joined lists, disc count, running time, then the OtherDatas fields
                        // ending with size.
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxSoriCime.Text);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxSoriEredetiCime.Text);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxSoriReszCime.Text);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxSoriReszEredetiCime.Text);
                        ParameterHozzaadasa(rekord_hozzaad, lstBxSoriHangOssz);
                        ParameterHozzaadasa(rekord_hozzaad, lstBxSoriFelirOssz);
                        ParameterHozzaadasa(rekord_hozzaad, lstBxSoriStilusOssz);
                        ParameterHozzaadasa(rekord_hozzaad, mskdSoriDbDVD.Text);
                        ParameterHozzaadasa(rekord_hozzaad, IdoVagyHossz);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Tulaj);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Kolcson);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.DiszkKod);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Leiras);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.TaroltHely);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Iro);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Rendezo);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Szereplok);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Felbontas);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.VideoCodek);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.HangCodek);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.AgeLimit);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.PublishedDate);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Meret);
                        // Image paths are bound last, in the order their "?" markers were added,
                        // which is slot order with empty slots skipped.
                        foreach (string kep_ertek in kep_ertekek)
                            ParameterHozzaadasa(rekord_hozzaad, kep_ertek);
                        // The command runs on the form's Felvitel connection; this method does not
                        // open or close it.
                        rekord_hozzaad.Connection = Felvitel;
                        rekord_hozzaad.ExecuteNonQuery();

                    }
                    else
                        // Ha SzerkeszteshezAdatok[23] nem üres karaktersorozat akkor rekord módosítása SzerkeszteshezAdatok[23] ID-jű rekordhoz 
                        if (SzerkeszteshezAdatok[23] != "")
                        {
                            // In the update branch, tabla_ertekek_SQL holds "kep_azonN = ..."
                            // assignments joined by ", ", and kep_ertekek holds the values for
                            // their "?" markers.
                            string tabla_ertekek_SQL = "";
                            List<string> kep_ertekek = new List<string>();
                            // Files listed in files.files.Torlendo are deleted only when pictures
                            // are copied rather than referenced. Entries that are empty or equal
                            // to the base folder are skipped.
                            if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (files.files.Torlendo[i] != "" && files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                    {
                                        try
                                        {
                                            // A failed delete, such as a missing or locked file,
                                            // is ignored so the row update still happens.
                                            File.Delete(files.files.Torlendo[i]);
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // Five slots are processed as in the insert, except that an image
                            // already inside the per-table folder is renamed instead of copied
                            // again.
                            for (int i = 0; i < 5; i++) // Képek beolvasása
                            {
                                EgyebAdatokAblak.KepekOsszerakasa(i);

                                // The assignment for a slot with an image is built inside this
                                // branch; a slot without one gets kep_azonN set to an empty string
                                // in the else branch below.
                                if (OtherDatas.KepUtvonala != "")
                                {
                                    if (!files.files.KepUtvonalTarolasa)
                                    {
                                        string Filenev = Path.GetFileName(OtherDatas.KepUtvonala);
                                        // The image's own folder with a trailing backslash,
                                        // compared below with the per-table folder to see whether
                                        // the image is already stored there.
                                        string Route = Path.GetDirectoryName(OtherDatas.KepUtvonala) + @"\";

                                        if (!Directory.Exists(kepmasolasautvonalra + sori_tabla_neve + @"\"))
                                            Directory.CreateDirectory(kepmasolasautvonalra + sori_tabla_neve + @"\");

                                        // An image from outside the per-table folder is copied in
                                        // under the series and episode name prefix, the same way
                                        // as for a new entry.
                                        if (kepmasolasautvonalra + sori_tabla_neve + @"\" != Route)
                                        {
                                            kepmasolasautvonalra = kepmasolasautvonalra + sori_tabla_neve + @"\" + FajlNevTisztitas(cmbBxSoriCime.Text + " - " + cmbBxSoriReszCime.Text + " - ") + Filenev;
                                            if (File.Exists(kepmasolasautvonalra))
                                            {
                                                // Yes overwrites the existing file; No shows a
                                                // notice and keeps the existing file. In both cases
                                                // the row gets the new path.
                                                if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra, true);
                                                }
                                                else
                                                {
                                                    MessageBox.Show(Listazo.lang.nyelvt[247]);
                                                }

                                            }
                                            else
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                            }




                                        }
                                        else //Egyben van a sorozat kép és a rész képe
                                        {
                                            // The image is already in the per-table folder, so its
                                            // file name starts with the old prefix.
                                            // SzerkeszteshezAdatok[0] and [25] supply the old
                                            // series and episode titles, and the current prefix is
                                            // built from the boxes.
                                            string eredetiKezdo = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[25] + " - ";
                                            string mostaniKezdo = cmbBxSoriCime.Text + " - " + cmbBxSoriReszCime.Text + " - ";

                                            // If the titles did not change, the stored path is
                                            // kept and nothing moves on disk.
                                            if (eredetiKezdo == mostaniKezdo)
                                                kepmasolasautvonalra = OtherDatas.KepUtvonala;
                                            else
                                            {
                                                // The old prefix is cut off by length, and the
                                                // remainder gets the new prefix. Example: "Show -
                                                // Ep1 - " is 13 characters, so "Show - Ep1 - a.jpg"
                                                // leaves "a.jpg", which becomes the cleaned "Show -
                                                // Ep2 - " followed by "a.jpg". A file name shorter
                                                // than the prefix makes Remove throw, and the outer
                                                // catch handles it.
                                                Filenev = Filenev.Remove(0, eredetiKezdo.Length);
                                                kepmasolasautvonalra = kepmasolasautvonalra + sori_tabla_neve + @"\" + FajlNevTisztitas(cmbBxSoriCime.Text + " - " + cmbBxSoriReszCime.Text + " - ") + Filenev;

                                                if (File.Exists(kepmasolasautvonalra))
                                                {

                                                    // If the renamed target exists, Yes replaces it with
                                                    // the moved file. No leads to a second prompt that
                                                    // can delete the old file instead. The row gets the
                                                    // new path in every case.
                                                    if (MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                    {
                                                        File.Delete(kepmasolasautvonalra);
                                                        File.Move(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                                    }
                                                    else
                                                    {
                                                        if (MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                        {
                                                            File.Delete(OtherDatas.KepUtvonala);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With no name clash the file is moved, so no copy
                                                    // under the old prefix remains.
                                                    File.Move(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                                }
                                            }

                                        }

                                    }
                                    else // Ha tároljuk az elérési utat akkor csak még a változót használjuk
                                        kepmasolasautvonalra = OtherDatas.KepUtvonala;

                                    // As in the insert, only slots 0 to 3 produce kep_azon1 to
                                    // kep_azon4 assignments.
                                    int i2 = i + 1;

                                    string kepek1 = "kep_azon" + i2;
                                    if (i2 < 5)
                                    {
                                        // A separator is added only after an earlier assignment,
                                        // so the list never starts with ", ".
                                        if (tabla_ertekek_SQL != "")
                                            tabla_ertekek_SQL = tabla_ertekek_SQL + ", ";

                                        if (kepmasolasautvonalra != "")
                                        {
                                            tabla_ertekek_SQL = tabla_ertekek_SQL + kepek1 + " = ?";
                                            kep_ertekek.Add(kepmasolasautvonalra);
                                        }
                                    }

                                    OtherDatas.KepUtvonala = "";
                                }
                                else
                                {
                                    // A slot without an image clears its column, so removing a
                                    // picture in the form also empties it in the row.
                                    int i2 = i + 1;

                                    string kepek1 = "kep_azon" + i2;
                                    if (i2 < 5)
                                    {
                                        if (tabla_ertekek_SQL != "")
                                            tabla_ertekek_SQL = tabla_ertekek_SQL + ", ";
                                        tabla_ertekek_SQL = tabla_ertekek_SQL + kepek1 + " = \"\"";
                                    }
                                }
                                // The copy path goes back to the bare base for the next slot.
                                // Unlike the insert, the shared image path is cleared only inside
                                // the branch that had one.
                                kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;
                            }
                            // Slots 0 to 3 always add an assignment here, so the ", " before
                            // tabla_ertekek_SQL joins a non-empty list. The row is selected by
                            // tabla_sora.
                            OleDbCommand database_update = new OleDbCommand("UPDATE " + sori_tabla_neve +
                                                                            " SET sorozat_cime=?" +
                                                                            ", " + "sorozat_eredeti_cime=?" +
                                                                            ", " + "resz_cime=?" +
                                                                            ", " + "resz_eredeti_cime=?" +
                                                                            ", " + "nyelv=?" +
                                                                            ", " + "felirat=?" +
                                                                            ", " + "stilus=?" +
                                                                            ", " + "db_dvd=?" +
                                                                            ", " + "hossz=?" +
                                                                            ", " + "tulaj = ?" +
                                                                            ", " + "kolcson = ?" +
                                                                            ", " + "diszk_kod = ?" +
                                                                            ", " + "tortenet = ?" +
                                                                            ", " + "hely_azon = ?" +
                                                                            ", " + "iro = ?" +
                                                                            ", " + "rendezte = ?" +
                                                                            ", " + "szereplok = ?" +
                                                                            ", " + "felbontas = ?" +
                                                                            ", " + "VideoCodec = ?" +
                                                                            ", " + "HangCodec = ?" +
                                                                            ", " + "PG = ?" +
                                                                            ", " + "CreatedDate = ?" +
                                                                            ", " + "meret = ?" +
                                                                            ", " + tabla_ertekek_SQL +
                                                                            " WHERE tabla_sora = ?");
                            // The bindings follow the SET order, then the image values, and
                            // finally the ID for the WHERE clause.
                            ParameterHozzaadasa(database_update, cmbBxSoriCime.Text);
                            ParameterHozzaadasa(database_update, cmbBxSoriEredetiCime.Text);
                            ParameterHozzaadasa(database_update, cmbBxSoriReszCime.Text);
                            ParameterHozzaadasa(database_update, cmbBxSoriReszEredetiCime.Text);
                            ParameterHozzaadasa(database_update, lstBxSoriHangOssz);
                            ParameterHozzaadasa(database_update, lstBxSoriFelirOssz);
                            ParameterHozzaadasa(database_update, lstBxSoriStilusOssz);
                            ParameterHozzaadasa(database_update, mskdSoriDbDVD.Text);
                            ParameterHozzaadasa(database_update, IdoVagyHossz);
                            ParameterHozzaadasa(database_update, OtherDatas.Tulaj);
                            ParameterHozzaadasa(database_update, OtherDatas.Kolcson);
                            ParameterHozzaadasa(database_update, OtherDatas.DiszkKod);
                            ParameterHozzaadasa(database_update, OtherDatas.Leiras);
                            ParameterHozzaadasa(database_update, OtherDatas.TaroltHely);
                            ParameterHozzaadasa(database_update, OtherDatas.Iro);
                            ParameterHozzaadasa(database_update, OtherDatas.Rendezo);
                            ParameterHozzaadasa(database_update, OtherDatas.Szereplok);
                            ParameterHozzaadasa(database_update, OtherDatas.Felbontas);
                            ParameterHozzaadasa(database_update, OtherDatas.VideoCodek);
                            ParameterHozzaadasa(database_update, OtherDatas.HangCodek);
                            ParameterHozzaadasa(database_update, OtherDatas.AgeLimit);
                            ParameterHozzaadasa(database_update, OtherDatas.PublishedDate);
                            ParameterHozzaadasa(database_update, OtherDatas.Meret);
                            foreach (string kep_ertek in kep_ertekek)
                                ParameterHozzaadasa(database_update, kep_ertek);
                            // The ID is bound as an integer, unlike the other values. A
                            // non-numeric ID makes Convert.ToInt32 throw, which the catch below
                            // reports.
                            database_update.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[23]));
                            database_update.Connection = Felvitel;
                            database_update.ExecuteNonQuery();
                        }


                    #region Adatok_torlese

                    // Runs after either insert or update, and only when the command did not throw,
                    // so a failed save leaves the form as it was for another try.
                    cmbBxSoriCime.Text = "";
                    cmbBxSoriReszCime.Text = "";
                    mskdTxtBxSoriIdo.Text = "00:00:00";
                    mskdSoriDbDVD.Text = "01";
                    lstBxSoriHang.Items.Clear();
                    lstBxSoriFelirat.Items.Clear();
                    lstBxSoriStilus.Items.Clear();
                    cmbBxSoriHangLista.SelectedIndex = 0;
                    cmbBxSoriFeliratLista.SelectedIndex = 0;
                    cmbBxSoriStilusLista.SelectedIndex = 0;
                    // Resets the shared extra data so the next entry starts empty.
                    EgyebAdatokAblak.OtherNullazasa();

                    #endregion Adatok_torlese
                }
                catch (Exception mentesHiba)
                {
                    // Any failure in file handling or SQL is shown with the exception text, and no
                    // partial clearing takes place.
                    MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + mentesHiba, Listazo.lang.nyelvt[152]);
                    // Marks the save as failed for anything that tests the flag after this call.
                    NincsHianyzoAdat = false;
                }
            }
            else
                MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
        }

        /// <summary>
        /// Validates and saves one game entry into the games table, with the same insert/update
        /// split and image handling as the series save. The images go to a fixed games\ folder, and
        /// the prefix is the game name alone.
        /// </summary>
        private void GamesBeiras()
        {
            // Builds a copy of the name with each double quote doubled. Example: Say "Hi" becomes
            // Say ""Hi"".
            string config = "";
            string nev = "";
            nev = cmbBxGameNev.Text;
            // The loop uses the box's length, which equals nev's length because nev was just taken
            // from the box.
            for (int i = 0; i < cmbBxGameNev.Text.Length; i++) // Az idézőjelek hibára vezetnek
            {
                if (nev[i] == '\"')
                {
                    config += "\"\"";
                }
                else
                    config += nev[i];
            }
            // The escaped name stays in the box for validation, image naming and prefix
            // comparison, while the original nev is what gets bound to cim. The end of the method
            // puts nev back when the save fails.
            cmbBxGameNev.Text = config;


            #region Adatbeolvasás

            // Games use only these extra fields, so the other OtherDatas readers are not called
            // here.
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.LeirasOlvasas();
            EgyebAdatokAblak.AgeLimitOlvasas();
            EgyebAdatokAblak.PublishedDateOlvasas();

            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            string kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;

            // Only the name and the owner are required for a game.
            if (cmbBxGameNev.Text == "")
            {
                HianyzoAdatok = Listazo.lang.nyelvt[106];
                NincsHianyzoAdat = false;
            }

            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat)
                    HianyzoAdatok = HianyzoAdatok + ", ";
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }

            #endregion Adatbeolvasás

            // Same gate as in the series save: on any missing item only the message is shown.
            if (NincsHianyzoAdat)
            {
                try
                {
                    // An empty ID inserts a new game; otherwise the row with that tabla_sora is
                    // updated.
                    if (SzerkeszteshezAdatok[23] == "")
                        // Ha SzerkeszteshezAdatok[23] üres karaktersorozat akkor uj rekord hozzáadása 
                    {
                        string tabla_nevek_SQL = "";
                        string tabla_ertekek_SQL = "";
                        List<string> kep_ertekek = new List<string>();

                        for (int i = 0; i < 5; i++) // Képek beolvasása
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    string Filenev = Path.GetFileName(OtherDatas.KepUtvonala);

                                    // Game images always share the games\ sub-folder of the base
                                    // copy path, with no per-format split.
                                    if (!Directory.Exists(kepmasolasautvonalra + @"games\"))
                                        Directory.CreateDirectory(kepmasolasautvonalra + @"games\");

                                    // The name prefix is the escaped box text plus " - ", passed
                                    // through FajlNevTisztitas together with the original file
                                    // name.
                                    kepmasolasautvonalra = kepmasolasautvonalra + @"games\" + FajlNevTisztitas(cmbBxGameNev.Text + " - ") + Filenev;
                                    if (!File.Exists(kepmasolasautvonalra))
                                        File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                    else
                                    {
                                        if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            File.Delete(kepmasolasautvonalra);
                                            File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                        }
                                    }
                                }
                                else // Ha tároljuk az elérési utat akkor csak még a változót használjuk
                                    kepmasolasautvonalra = OtherDatas.KepUtvonala;
                            }
                            // Only slots 0 to 3 become kep_azon1 to kep_azon4; the fifth pass
                            // copies its file but adds no column.
                            int i2 = i + 1;

                            string kepek1 = "kep_azon" + i2;
                            if (i2 < 5)
                            {
                                tabla_nevek_SQL = tabla_nevek_SQL + ", " + kepek1;

                                // A path still equal to the base means no image, so the literal ""
                                // is written; otherwise a placeholder is added and the path is
                                // queued.
                                if (kepmasolasautvonalra == files.files.KepMasolasaUtvonalra)
                                    tabla_ertekek_SQL += ", \"\"";
                                else
                                {
                                    tabla_ertekek_SQL += ", ?";
                                    kep_ertekek.Add(kepmasolasautvonalra);
                                }
                            }

                            OtherDatas.KepUtvonala = "";
                            kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;
                        }
                        // Eleven fixed placeholders match the eleven fixed columns, ending with
                        // hely_azon, and the image columns follow.
                        OleDbCommand rekord_hozzaad = new OleDbCommand("INSERT INTO games (cim, " +
                                                                                        "megjegyzes, " +
                                                                                        "meret, " +
                                                                                        "diszk_kod, " +
                                                                                        "db_dvd, " +
                                                                                        "tulaj, " +
                                                                                        "kolcson, " +
                                                                                        "tortenet, " +
                                                                                        "PG, " +
                                                                                        "CreatedDate, " +
                                                                                        "hely_azon" +
                                                                                        tabla_nevek_SQL + ") " +
                                                                       "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                                                                               tabla_ertekek_SQL + ")");
                        // The unescaped nev is bound for cim. The order then follows the column
                        // list, so TaroltHely is bound last among the fixed values, for hely_azon.
                        ParameterHozzaadasa(rekord_hozzaad, nev);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxGameMegjegyzes.Text);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxGameMeret.Text);
                        ParameterHozzaadasa(rekord_hozzaad, cmbBxGameKod.Text);
                        ParameterHozzaadasa(rekord_hozzaad, mskdGameDbDVD.Text);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Tulaj);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Kolcson);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.Leiras);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.AgeLimit);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.PublishedDate);
                        ParameterHozzaadasa(rekord_hozzaad, OtherDatas.TaroltHely);
                        // Image paths follow the fixed values in slot order.
                        foreach (string kep_ertek in kep_ertekek)
                            ParameterHozzaadasa(rekord_hozzaad, kep_ertek);
                        rekord_hozzaad.Connection = Felvitel;
                        rekord_hozzaad.ExecuteNonQuery();


                        #region Adatok_torlese
                        // Unlike the series save, the games save clears the form separately inside
                        // each branch, after its own command has run.
                        cmbBxGameNev.Text = "";
                        cmbBxGameMegjegyzes.Text = "";
                        cmbBxGameMeret.Text = "";
                        cmbBxGameKod.Text = "";
                        mskdGameDbDVD.Text = "01";
                        EgyebAdatokAblak.OtherNullazasa();
                        #endregion Adatok_torlese
                    }
                    else
                        // Ha SzerkeszteshezAdatok[23] nem üres karaktersorozat akkor rekord módosítása SzerkeszteshezAdatok[23] ID-jű rekordhoz 
                        if (SzerkeszteshezAdatok[23] != "")
                        {
                            // Same layout as the series update: assignments for kep_azon1 to
                            // kep_azon4, with values bound in order.
                            string tabla_ertekek_SQL = "";
                            List<string> kep_ertekek = new List<string>();
                            // Old pictures are deleted only when pictures are copied. Empty and
                            // base-path entries are skipped, and delete errors are ignored.
                            if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (files.files.Torlendo[i] != "" && files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                    {
                                        try
                                        {
                                            File.Delete(files.files.Torlendo[i]);
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // Slots are processed as in the series update, with the games\ folder
                            // as the target.
                            for (int i = 0; i < 5; i++) // Képek beolvasása
                            {
                                EgyebAdatokAblak.KepekOsszerakasa(i);

                                if (OtherDatas.KepUtvonala != "")
                                {
                                    if (!files.files.KepUtvonalTarolasa)
                                    {
                                        string Filenev = Path.GetFileName(OtherDatas.KepUtvonala);
                                        string Route = Path.GetDirectoryName(OtherDatas.KepUtvonala) + @"\";

                                        if (!Directory.Exists(kepmasolasautvonalra + @"games\"))
                                            Directory.CreateDirectory(kepmasolasautvonalra + @"games\");

                                        // An image outside the games folder is copied in; one
                                        // already inside it may only need renaming.
                                        if (kepmasolasautvonalra + @"games\" != Route)
                                        {
                                            kepmasolasautvonalra = kepmasolasautvonalra + @"games\" + FajlNevTisztitas(cmbBxGameNev.Text + " - ") + Filenev;
                                            if (File.Exists(kepmasolasautvonalra))
                                            {

                                                if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra, true);
                                                }
                                                else
                                                {
                                                    MessageBox.Show(Listazo.lang.nyelvt[247]);
                                                }
                                            }
                                            else
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                            }

                                        }
                                        else //A kép már a játékok mappájában van
                                        {
                                            // The old prefix comes from SzerkeszteshezAdatok[0],
                                            // and the new one from the escaped box text, so a name
                                            // with quotes compares in its doubled form.
                                            string eredetiKezdo = SzerkeszteshezAdatok[0] + " - ";
                                            string mostaniKezdo = cmbBxGameNev.Text + " - ";

                                            if (eredetiKezdo == mostaniKezdo)
                                                kepmasolasautvonalra = OtherDatas.KepUtvonala;
                                            else
                                            {
                                                // Cuts the old prefix by its length and rebuilds the
                                                // name with the new one. A file name shorter than
                                                // the prefix throws, and the outer catch reports it.
                                                Filenev = Filenev.Remove(0, eredetiKezdo.Length);
                                                kepmasolasautvonalra = kepmasolasautvonalra + @"games\" + FajlNevTisztitas(cmbBxGameNev.Text + " - ") + Filenev;

                                                if (File.Exists(kepmasolasautvonalra))
                                                {

                                                    // Yes replaces the existing target with the moved
                                                    // file. No offers to delete the source file instead.
                                                    // The row gets the new path either way.
                                                    if (MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                    {
                                                        File.Delete(kepmasolasautvonalra);
                                                        File.Move(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                                    }
                                                    else
                                                    {
                                                        if (MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + kepmasolasautvonalra, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                        {
                                                            File.Delete(OtherDatas.KepUtvonala);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    File.Move(OtherDatas.KepUtvonala, kepmasolasautvonalra);
                                                }
                                            }

                                        }
                                    }
                                    else // Ha tároljuk az elérési utat akkor csak még a változót használjuk
                                        kepmasolasautvonalra = OtherDatas.KepUtvonala;

                                    // As elsewhere, only slots 0 to 3 give assignments, joined
                                    // with ", ".
                                    int i2 = i + 1;

                                    string kepek1 = "kep_azon" + i2;
                                    if (i2 < 5)
                                    {
                                        if (tabla_ertekek_SQL != "")
                                            tabla_ertekek_SQL += ", ";

                                        if (kepmasolasautvonalra != "")
                                        {
                                            tabla_ertekek_SQL = tabla_ertekek_SQL + kepek1 + " = ?";
                                            kep_ertekek.Add(kepmasolasautvonalra);
                                        }
                                    }

                                    OtherDatas.KepUtvonala = "";
                                }
                                else
                                {
                                    // A slot without an image sets its column to an empty string.
                                    int i2 = i + 1;

                                    string kepek1 = "kep_azon" + i2;
                                    if (i2 < 5)
                                    {
                                        if (tabla_ertekek_SQL != "")
                                            tabla_ertekek_SQL += ", ";
                                        tabla_ertekek_SQL = tabla_ertekek_SQL + kepek1 + " = \"\"";
                                    }
                                }
                                kepmasolasautvonalra = files.files.KepMasolasaUtvonalra;
                            }
                            // hely_azon sits seventh in this SET list, unlike its last place in
                            // the INSERT, so TaroltHely is bound seventh below. The image
                            // assignments follow CreatedDate, and the ID is bound last.
                            OleDbCommand database_update = new OleDbCommand("UPDATE games " +
                                                                            "SET cim = ?, " +
                                                                            "megjegyzes = ?, " +
                                                                            "meret = ?, " +
                                                                            "diszk_kod = ?, " +
                                                                            "db_dvd = ?, " +
                                                                            "tulaj = ?, " +
                                                                            "hely_azon = ?, " +
                                                                            "kolcson = ?, " +
                                                                            "tortenet = ?, " +
                                                                            "PG = ?, " +
                                                                            "CreatedDate = ?, " +
                                                                            tabla_ertekek_SQL + " WHERE tabla_sora = ?");
                            // Bindings follow the SET order: cim, megjegyzes, meret, diszk_kod,
                            // db_dvd, tulaj, hely_azon, kolcson, tortenet, PG, CreatedDate.
                            ParameterHozzaadasa(database_update, nev);
                            ParameterHozzaadasa(database_update, cmbBxGameMegjegyzes.Text);
                            ParameterHozzaadasa(database_update, cmbBxGameMeret.Text);
                            ParameterHozzaadasa(database_update, cmbBxGameKod.Text);
                            ParameterHozzaadasa(database_update, mskdGameDbDVD.Text);
                            ParameterHozzaadasa(database_update, OtherDatas.Tulaj);
                            ParameterHozzaadasa(database_update, OtherDatas.TaroltHely);
                            ParameterHozzaadasa(database_update, OtherDatas.Kolcson);
                            ParameterHozzaadasa(database_update, OtherDatas.Leiras);
                            ParameterHozzaadasa(database_update, OtherDatas.AgeLimit);
                            ParameterHozzaadasa(database_update, OtherDatas.PublishedDate);
                            foreach (string kep_ertek in kep_ertekek)
                                ParameterHozzaadasa(database_update, kep_ertek);
                            // The row ID is bound as an integer for the WHERE clause; a
                            // non-numeric value throws into the catch below.
                            database_update.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[23]));
                            database_update.Connection = Felvitel;
                            database_update.ExecuteNonQuery();


                            #region Adatok_torlese
                            // Clears the game form only after a successful update.
                            cmbBxGameNev.Text = "";
                            cmbBxGameMegjegyzes.Text = "";
                            cmbBxGameMeret.Text = "";
                            cmbBxGameKod.Text = "";
                            mskdGameDbDVD.Text = "01";
                            EgyebAdatokAblak.OtherNullazasa();
                            #endregion Adatok_torlese

                        }
                }
                catch (Exception mentesHiba)
                {
                    // Shows the exception and marks the save as failed; the fields are not
                    // cleared.
                    MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + mentesHiba, Listazo.lang.nyelvt[152]);
                    NincsHianyzoAdat = false;
                }
            }
            else
                MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
            // After a failed save, because of missing data or an exception, the box gets its
            // unescaped name back. Without this the doubled quotes would stay and be doubled again
            // on the next attempt. After a successful save the box has already been cleared.
            if (!NincsHianyzoAdat)
                cmbBxGameNev.Text = nev;
        }
    }
}
