/*
 * Saves one music track from the entry form into an OleDb database through the shared connection
 * Felvitel. AlbumBeiras works with the album tables: an artist/album row in zene_EloadoAlbum with
 * up to four picture columns, plus track rows in zene_EloadoAlbum_szamok that point to it by key.
 * ValogatasBeiras works with zene_Valogatasok, where each compilation track is a complete row with
 * one picture. Both methods first pull the other-data values from EgyebAdatokAblak into
 * OtherDatas. They then collect the names of missing required fields into HianyzoAdatok and either
 * show that list or save according to AlbumVagySzam, where an empty value inserts and a non-empty
 * value edits the row whose keys are in SzerkeszteshezAdatok. NincsHianyzoAdat is used both as the
 * validation result and as the success flag that decides whether the inputs are cleared
 * afterwards.
 */
namespace MediaCatalog
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;

    public partial class MediaEntryForm : Form
    {
        /// <summary>
        /// Validates and saves one album track. In insert mode it reuses an existing artist/album
        /// row when one is found, otherwise inserts that row with its pictures first. "Album" mode
        /// updates the album row and its pictures, and "szamok" mode updates a single track row.
        /// Picture files are copied, renamed or deleted under KepMasolasaUtvonalra before the SQL
        /// runs, so a later database failure does not undo those file changes.
        /// </summary>
        private void AlbumBeiras()
        {
            // These reads must come before validation, because the owner check below and every
            // insert or update read OtherDatas.Tulaj, Kolcson, TaroltHely, AgeLimit and
            // PublishedDate.
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.AgeLimitOlvasas();
            EgyebAdatokAblak.PublishedDateOlvasas();
            // Lossless, HianyzoAdatok and NincsHianyzoAdat are form fields shared with
            // ValogatasBeiras, so each call resets them before validating.
            Lossless = "";
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            OleDbCommand oleDbCommand = null;
            string szamStilusNeve = "";
            // destinationPath starts at the copy root and is put back to that root after every
            // picture slot. Comparing it with the root later shows whether a slot ended up with a
            // picture path.
            string destinationPath = files.files.KepMasolasaUtvonalra;
            
            // Looks up the album row by artist and album text, with embedded double quotes doubled
            // so the values stay inside the quoted literals. The insert path reads kulcs == 0 as
            // "no such album row yet". The lookup runs before the empty-field checks, so it also
            // runs when both names are blank.
            int kulcs = KulcsMeghatarozas("SELECT zene_EloadoAlbum_szamok_primaryKey as kulcs from zene_EloadoAlbum where eloado = \"" + cmbBxAlbumZenekarNeve.Text.Replace("\"", "\"\"") + "\" and album = \"" + cmbBxAlbumCime.Text.Replace("\"", "\"\"") + "\"");

            // Missing-field names are joined with ", ", and only entries after the first get the
            // separator. For example, a blank artist and a blank album give nyelvt[65] + ", " +
            // nyelvt[66].
            if (cmbBxAlbumZenekarNeve.Text == "") {
                HianyzoAdatok = Listazo.lang.nyelvt[65];
                NincsHianyzoAdat = false;
            }
            if (cmbBxAlbumCime.Text == "") {
                if (!NincsHianyzoAdat) {
                    HianyzoAdatok += ", ";
                }
                HianyzoAdatok += Listazo.lang.nyelvt[66];
                NincsHianyzoAdat = false;
            }
            // The length box's Leave handler is called directly so that IdoVagyHossz holds the
            // current length before it is checked here and bound in the track insert and update.
            mskdTxtBxAlbumSzamHossza_Leave(mskdTxtBxAlbumSzamHossza, null);
            // Track title and length are required only when inserting. In the "Album" and "szamok"
            // edit modes they are not checked.
            if (AlbumVagySzam == "") {
                if (cmbBxAlbumSzamCime.Text == "") {
                    if (!NincsHianyzoAdat) {
                        HianyzoAdatok += ", ";
                    }
                    HianyzoAdatok += Listazo.lang.nyelvt[67];
                    NincsHianyzoAdat = false;
                }
                // Three texts count as an empty length: all zeros, and the mask's blank form with
                // or without trailing spaces.
                if (((IdoVagyHossz == "00:00:00") || (IdoVagyHossz == "  :  :  ")) || (IdoVagyHossz == "  :  :")) {
                    if (!NincsHianyzoAdat) {
                        HianyzoAdatok += ", ";
                    }
                    HianyzoAdatok += Listazo.lang.nyelvt[68];
                    NincsHianyzoAdat = false;
                }
            }
            // The owner is required unless a single track is being edited ("szamok"), because that
            // update does not write the album row's owner.
            if (OtherDatas.Tulaj == "") {
                if (AlbumVagySzam != "szamok")
                {
                    if (!NincsHianyzoAdat) {
                        HianyzoAdatok += ", ";
                    }
                    HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[172] + " ("+ Listazo.lang.nyelvt[168] +" )";
                    NincsHianyzoAdat = false;
                }
            }
            if (chkBxAlbumLossless.Checked)
                Lossless = "Lossless";
            // Entry 87 of the language table is the style box's default text. While it is shown,
            // szamStilusNeve stays empty and an empty style is stored.
            if (cmbBxAlbumStilus.Text != Listazo.lang.nyelvt[87])
            {
                szamStilusNeve = cmbBxAlbumStilus.Text;
            }
            // Nothing is written unless every required field was present. Otherwise the collected
            // list is shown by the else branch at the end of the method.
            if (NincsHianyzoAdat)
            {
                if (AlbumVagySzam == "")
                {
                    string kepOszlopok = "";
                    string kepJelolok = "";
                    List<string> kepUtvonalak = new List<string>();
                    try
                    {
                        // Only a new artist/album gets an album row and pictures. When the row
                        // already exists, its fields and pictures stay untouched and only the
                        // track is added to it.
                        if (kulcs == 0)
                        {
                            // Five slots are assembled through KepekOsszerakasa, but only
                            // kepSorszam 1 to 4 add a kep_azon column and a bound value.
                            for (int i = 0; i < 5; i++)
                            {
                                EgyebAdatokAblak.KepekOsszerakasa(i);
                                if (OtherDatas.KepUtvonala != "")
                                {
                                    // copy only when the picture path itself is not stored
                                    if (!files.files.KepUtvonalTarolasa)
                                    {
                                        string fileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                        if (!Directory.Exists(destinationPath + "albums\\"))
                                            Directory.CreateDirectory(destinationPath + "albums\\");
                                        // The copy target is root + "albums\" + cleaned "artist -
                                        // album - " + the source file name. For example, artist
                                        // "A/B", album "X" and file "front.jpg" give
                                        // root\albums\A_B - X - front.jpg.
                                        destinationPath = destinationPath + "albums\\" + FajlNevTisztitas(cmbBxAlbumZenekarNeve.Text + " - " + cmbBxAlbumCime.Text + " - ") + fileName;
                                        if (!File.Exists(destinationPath))
                                            File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                        else
                                        {
                                            // When the target already exists, Yes replaces it. No
                                            // keeps the file already there, but destinationPath
                                            // still names it, so that path is stored for the slot.
                                            if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + destinationPath, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                File.Delete(destinationPath);
                                                File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                            }
                                        }
                                    }
                                    else
                                        destinationPath = OtherDatas.KepUtvonala;

                                    OtherDatas.KepUtvonala = "";
                                }

                                int kepSorszam = i + 1;
                                string kepOszlop = "kep_azon" + kepSorszam;

                                if (kepSorszam < 5)
                                {
                                    kepOszlopok = kepOszlopok + ", " + kepOszlop;
                                    kepJelolok += ", ?";
                                    // A slot without a picture leaves destinationPath at the root
                                    // and binds an empty string. Every slot 1 to 4 therefore adds
                                    // exactly one column, one "?" and one value.
                                    if (destinationPath == files.files.KepMasolasaUtvonalra)
                                        kepUtvonalak.Add("");
                                    else
                                        kepUtvonalak.Add(destinationPath);
                                }
                                OtherDatas.KepUtvonala = "";
                                destinationPath = files.files.KepMasolasaUtvonalra;
                            }
                            // Column and placeholder lists grow together: kepOszlopok and kepJelolok each gain one
                            // entry per slot below 5, and kepUtvonalak is bound in the same order
                            // after the nine fixed values.
                            OleDbCommand command = new OleDbCommand("INSERT INTO zene_EloadoAlbum (eloado, album, tulaj, kolcson, hely_azon, diszk_kod, PG, CreatedDate, lossless" + kepOszlopok + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?" + kepJelolok + ")");
                            // OleDb binds "?" markers by position, not by name, so these calls
                            // must follow the column list exactly: eloado, album, tulaj, kolcson,
                            // hely_azon, diszk_kod, PG, CreatedDate, lossless, then the picture
                            // columns.
                            ParameterHozzaadas(command, cmbBxAlbumZenekarNeve.Text);
                            ParameterHozzaadas(command, cmbBxAlbumCime.Text);
                            ParameterHozzaadas(command, OtherDatas.Tulaj);
                            ParameterHozzaadas(command, OtherDatas.Kolcson);
                            ParameterHozzaadas(command, OtherDatas.TaroltHely);
                            ParameterHozzaadas(command, cmbBxCDAzonosito.Text);
                            ParameterHozzaadas(command, OtherDatas.AgeLimit);
                            ParameterHozzaadas(command, OtherDatas.PublishedDate);
                            ParameterHozzaadas(command, this.Lossless);
                            foreach (string kepUtvonal in kepUtvonalak)
                                ParameterHozzaadas(command, kepUtvonal);
                            command.Connection = Felvitel;
                            command.ExecuteNonQuery();
                            // The new row's key is read back with the same artist/album lookup so
                            // the track insert below can reference it.
                            kulcs = KulcsMeghatarozas("SELECT zene_EloadoAlbum_szamok_primaryKey as kulcs from zene_EloadoAlbum where eloado = \"" + cmbBxAlbumZenekarNeve.Text.Replace("\"", "\"\"") + "\" and album = \"" + cmbBxAlbumCime.Text.Replace("\"", "\"\"") + "\"");
                        }

                        // The track row links to the album by kulcs. The key is added with
                        // AddWithValue directly so it stays an int, where ParameterHozzaadas would
                        // turn it into a string.
                        oleDbCommand = new OleDbCommand("INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza, meret, bitrata, stilus) VALUES (?, ?, ?, ?, ?, ?)");
                        oleDbCommand.Parameters.AddWithValue("?", kulcs);
                        ParameterHozzaadas(oleDbCommand, cmbBxAlbumSzamCime.Text);
                        ParameterHozzaadas(oleDbCommand, IdoVagyHossz);
                        ParameterHozzaadas(oleDbCommand, cmbBxAlbumSzamMerete.Text);
                        ParameterHozzaadas(oleDbCommand, cmbBxSzamTomoritese.Text);
                        ParameterHozzaadas(oleDbCommand, szamStilusNeve);
                        oleDbCommand.Connection = Felvitel;
                        oleDbCommand.ExecuteNonQuery();
                    }
                    catch (Exception exception)
                    {
                        // Any failure while copying files or running SQL lands here. Clearing
                        // NincsHianyzoAdat makes the method return before the inputs are cleared,
                        // so the user can retry.
                        MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + exception.ToString() + "\n" + exception.Source, Listazo.lang.nyelvt[152]);
                        NincsHianyzoAdat = false;
                    }
                }
                else if (AlbumVagySzam != "")
                {
                    // Edits the album row whose key is SzerkeszteshezAdatok[7]. Each picture slot
                    // either keeps, copies, renames or clears its file and column.
                    if (AlbumVagySzam == "Album")
                    {
                        string kepBeallitasok = "";
                        List<string> kepUtvonalak = new List<string>();
                        try
                        {
                            // When old pictures were marked for deletion and the pictures are
                            // copies (not stored paths), every non-empty entry of Torlendo is
                            // deleted before the slots are rebuilt.
                            if (files.files.DeletePicNeed)
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    for (int m = 0; m < 5; m++)
                                    {
                                        if (files.files.Torlendo[m] != "")
                                            File.Delete(files.files.Torlendo[m]);
                                    }
                                }
                            }
                            for (int k = 0; k < 5; k++)
                            {
                                EgyebAdatokAblak.KepekOsszerakasa(k);
                                if (OtherDatas.KepUtvonala != "")
                                {
                                    // copy only when the picture path itself is not stored
                                    if (!files.files.KepUtvonalTarolasa)
                                    {
                                        string fileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                        // The picture's own folder with a trailing backslash. If
                                        // it equals the albums folder, the picture is one copied
                                        // there earlier, not a newly chosen file.
                                        string DirectoryWithoutFile = Path.GetDirectoryName(OtherDatas.KepUtvonala)+ "\\";
                                        if (!Directory.Exists(destinationPath + "albums\\"))
                                            Directory.CreateDirectory(destinationPath + "albums\\");
                                        // A picture from elsewhere is copied in under the current
                                        // artist/album prefix. Yes overwrites an existing target.
                                        // No shows message 247, keeps the existing file and still
                                        // stores its path.
                                        if (destinationPath + "albums\\" != DirectoryWithoutFile)
                                        {
                                            destinationPath = destinationPath + "albums\\" + FajlNevTisztitas(cmbBxAlbumZenekarNeve.Text + " - " + cmbBxAlbumCime.Text + " - ") + fileName;
                                            if (File.Exists(destinationPath))
                                            {
                                                if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Copy(OtherDatas.KepUtvonala, destinationPath, true);
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[247]);
                                                }
                                            }
                                            else
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                            }

                                        }
                                        else
                                        {
                                            // A picture already in the albums folder carries the
                                            // prefix built from the artist and album it was saved
                                            // under (SzerkeszteshezAdatok[0] and [1]). If that
                                            // prefix is unchanged, the path is kept as it is.
                                            string eredetiKezdo = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
                                            string mostaniKezdo = cmbBxAlbumZenekarNeve.Text + " - " + cmbBxAlbumCime.Text + " - ";
                                            
                                            if (eredetiKezdo == mostaniKezdo)
                                                destinationPath = OtherDatas.KepUtvonala;
                                            else
                                            {
                                                // The old prefix is cut by its length. For example,
                                                // "Old - Alb - front.jpg" with eredetiKezdo "Old -
                                                // Alb - " (12 characters) leaves "front.jpg", which
                                                // after renaming the artist to "New" becomes
                                                // albums\New - Alb - front.jpg.
                                                fileName = fileName.Remove(0, eredetiKezdo.Length);
                                                destinationPath = destinationPath + "albums\\" + FajlNevTisztitas(cmbBxAlbumZenekarNeve.Text + " - " + cmbBxAlbumCime.Text + " - ") + fileName;
                                                if (File.Exists(destinationPath))
                                                {
                                                    // Yes replaces the existing target with a copy of
                                                    // the old file, which stays in place. No offers
                                                    // (message 246) to delete the old file instead, and
                                                    // the target path is stored either way.
                                                    if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        File.Delete(destinationPath);
                                                        File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                                    }
                                                    else
                                                    {
                                                        if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                        {
                                                            File.Delete(OtherDatas.KepUtvonala);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                                }
                                            }
                                        
                                        }
                                    }
                                    else
                                        destinationPath = OtherDatas.KepUtvonala;

                                    // Slots 1 to 4 with a picture add "kep_azonN = ?" to the SET
                                    // list and queue their path, so the markers and kepUtvonalak
                                    // stay in the same slot order.
                                    int kepSorszam = k + 1;
                                    string kepOszlop = "kep_azon" + kepSorszam;
                                    
                                    if (kepSorszam < 5)
                                    {
                                        if (kepBeallitasok != "")
                                            kepBeallitasok += ", ";
                                        if (destinationPath != "")
                                        {
                                            kepBeallitasok = kepBeallitasok + kepOszlop + " = ?";
                                            kepUtvonalak.Add(destinationPath);
                                        }
                                    }
                                }
                                else
                                {
                                    // A slot without a picture sets its column to an empty literal
                                    // inside the SQL, so it adds no "?" and no bound value.
                                    int kepSorszam = k + 1;
                                    string kepOszlop = "kep_azon" + kepSorszam;

                                    if (kepSorszam < 5)
                                    {
                                        if (kepBeallitasok != "")
                                            kepBeallitasok += ", ";
                                        kepBeallitasok = kepBeallitasok + kepOszlop + " = \"\"";
                                    }
                                }
                                // reset so the next picture does not reuse it
                                OtherDatas.KepUtvonala = "";
                                destinationPath = files.files.KepMasolasaUtvonalra;
                            }
                            // kepBeallitasok follows "lossless = ?, " in the SET list. Its markers
                            // are bound after the nine fixed values, and the key for the WHERE
                            // clause is bound last. Here diszk_kod comes before hely_azon, and the
                            // bindings follow that order.
                            OleDbCommand command2 = new OleDbCommand("UPDATE zene_EloadoAlbum SET eloado = ?, album = ?, tulaj = ?, kolcson = ?, diszk_kod = ?, hely_azon = ?, PG = ?, CreatedDate = ?, lossless = ?, " + kepBeallitasok + " WHERE zene_EloadoAlbum_szamok_primaryKey = ?");
                            ParameterHozzaadas(command2, cmbBxAlbumZenekarNeve.Text);
                            ParameterHozzaadas(command2, cmbBxAlbumCime.Text);
                            ParameterHozzaadas(command2, OtherDatas.Tulaj);
                            ParameterHozzaadas(command2, OtherDatas.Kolcson);
                            ParameterHozzaadas(command2, cmbBxCDAzonosito.Text);
                            ParameterHozzaadas(command2, OtherDatas.TaroltHely);
                            ParameterHozzaadas(command2, OtherDatas.AgeLimit);
                            ParameterHozzaadas(command2, OtherDatas.PublishedDate);
                            ParameterHozzaadas(command2, Lossless);
                            foreach (string kepUtvonal in kepUtvonalak)
                                ParameterHozzaadas(command2, kepUtvonal);
                            // The album key from the edit data is converted with Convert.ToInt32.
                            // A value that is not a number throws and ends in the catch below.
                            command2.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[7]));
                            command2.Connection = Felvitel;
                            command2.ExecuteNonQuery();
                        }
                        catch (Exception ux)
                        {
                            MessageBox.Show(ux.ToString());
                            NincsHianyzoAdat = false;
                        }
                    }
                    else if (AlbumVagySzam == "szamok")
                    {
                        try
                        {
                            OleDbCommand command3 = new OleDbCommand("UPDATE zene_EloadoAlbum_szamok SET szam_cime = ?, szam_hossza = ?, meret = ?, bitrata = ?, stilus = ? WHERE tabla_sora = ?");
                            ParameterHozzaadas(command3, cmbBxAlbumSzamCime.Text);
                            ParameterHozzaadas(command3, IdoVagyHossz);
                            ParameterHozzaadas(command3, cmbBxAlbumSzamMerete.Text);
                            ParameterHozzaadas(command3, cmbBxSzamTomoritese.Text);
                            ParameterHozzaadas(command3, szamStilusNeve);
                            command3.Parameters.AddWithValue("?", Convert.ToInt32(SzerkeszteshezAdatok[8]));
                            command3.Connection = Felvitel;
                            command3.ExecuteNonQuery();
                            command3 = null;
                        }
                        catch (Exception xu)
                        {
                            MessageBox.Show(xu.ToString());
                            NincsHianyzoAdat = false;
                        }
                    }
                }
                // After a failed save the method stops here, so the inputs stay filled for another
                // attempt.
                if (!NincsHianyzoAdat)
                    return;
                // After a successful save the track fields are cleared for the next entry. A
                // ticked "same" checkbox keeps the artist or album, and the other data and CD id
                // are cleared only when neither is kept.
                cmbBxAlbumSzamCime.Text = "";
                mskdTxtBxAlbumSzamHossza.Text = "00:00:00";
                cmbBxAlbumStilus.Text = Listazo.lang.nyelvt[87];
                Lossless = "";
                if (!chkBxAlbumZenekarAzonos.Checked && !chkBxAlbumCimAzonos.Checked)
                {
                    EgyebAdatokAblak.OtherNullazasa();
                    cmbBxCDAzonosito.Text = "";
                }
                if (!chkBxAlbumZenekarAzonos.Checked)
                    cmbBxAlbumZenekarNeve.Text = "";
                if (!chkBxAlbumCimAzonos.Checked)
                {
                    cmbBxAlbumCime.Text = "";
                    chkBxAlbumLossless.Checked = false;
                }
                // ChkBxalbumCDBeallit keeps size and bitrate for the next track when ticked.
                if (!ChkBxalbumCDBeallit.Checked)
                {
                    cmbBxAlbumSzamMerete.Text = "";
                    cmbBxSzamTomoritese.Text = "";
                }
            }
            else
            {
                MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
            }
        }
        /// <summary>
        /// Validates and saves one compilation track as a full row of zene_Valogatasok with a
        /// single picture slot stored in the "Various Artists" folder. An empty AlbumVagySzam
        /// inserts a row. Any other value updates the row whose tabla_sora is
        /// SzerkeszteshezAdatok[13].
        /// </summary>
        private void ValogatasBeiras()
        {
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.AgeLimitOlvasas();
            EgyebAdatokAblak.PublishedDateOlvasas();
            Lossless = "";
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            string szamStilusNeve = "";
            string destinationPath = files.files.KepMasolasaUtvonalra;
            if (cmbBxValogatasZenekarNeve.Text == "") {
                HianyzoAdatok = Listazo.lang.nyelvt[65];
                NincsHianyzoAdat = false;
            }
            if (cmbBxValogatasAlbumCim.Text == "") {
                if (!NincsHianyzoAdat) {
                    HianyzoAdatok += ", ";
                }
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[66];
                NincsHianyzoAdat = false;
            }
            if (cmbBxValogatasSzamCime.Text == "") {
                if (!NincsHianyzoAdat) {
                    HianyzoAdatok += ", ";
                }
                HianyzoAdatok += Listazo.lang.nyelvt[67];
                NincsHianyzoAdat = false;
            }
            // The album tab's Leave handler is reused, but with the compilation time box as
            // sender, so IdoVagyHossz is meant to reflect that box here.
            this.mskdTxtBxAlbumSzamHossza_Leave(this.mskdTxtBxValogatasIdo, null);
            // Unlike AlbumBeiras, title and length are checked in every mode, edits included.
            if (((this.IdoVagyHossz == "00:00:00") || (this.IdoVagyHossz == "  :  :  ")) || (this.IdoVagyHossz == "  :  :")) {
                if (!this.NincsHianyzoAdat) {
                    this.HianyzoAdatok = this.HianyzoAdatok + ", ";
                }
                this.HianyzoAdatok = this.HianyzoAdatok + Listazo.lang.nyelvt[68];
                this.NincsHianyzoAdat = false;
            }
            // The owner is required in every mode here, because both the insert and the update
            // write tulaj.
            if (OtherDatas.Tulaj == "") {
                if (!NincsHianyzoAdat) {
                    HianyzoAdatok += ", ";
                }
                HianyzoAdatok = HianyzoAdatok + Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }
            if (cmbBxValogatasStilus.Text != Listazo.lang.nyelvt[87])
            {
                szamStilusNeve = cmbBxValogatasStilus.Text;
            }
            if (NincsHianyzoAdat)
            {
                // Only slot 0 is assembled, because zene_Valogatasok has the single picture column
                // kep_azon1.
                if (AlbumVagySzam == "")
                {
                    try
                    {
                        EgyebAdatokAblak.KepekOsszerakasa(0);

                        if (OtherDatas.KepUtvonala != "")
                        {
                            // copy only when the picture path itself is not stored
                            if (!files.files.KepUtvonalTarolasa)
                            {
                                string fileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                // The copy target is root + "Various Artists\" + cleaned "artist -
                                // album - " + file name. Pressing No on the overwrite question
                                // keeps the existing file and still stores its path.
                                if (!Directory.Exists(destinationPath + "Various Artists\\"))
                                    Directory.CreateDirectory(destinationPath + "Various Artists\\");
                                destinationPath = destinationPath + "Various Artists\\" + FajlNevTisztitas(cmbBxValogatasZenekarNeve.Text + " - " + cmbBxValogatasAlbumCim.Text + " - ") + fileName;
                                if (!File.Exists(destinationPath))
                                    File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                else
                                {
                                    if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + destinationPath, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        File.Delete(destinationPath);
                                        File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                    }
                                }
                            }
                            else
                                destinationPath = OtherDatas.KepUtvonala;
                        }
                        else
                            destinationPath = "";
                        if (chkBxValogatasLossless.Checked)
                            Lossless = "Lossless";
                        // Fifteen columns and fifteen markers. The bindings below must keep this
                        // order, with the picture path ninth, before stilus.
                        OleDbCommand command = new OleDbCommand("INSERT INTO zene_Valogatasok (eloado, album, szam_cime, szam_hossza, meret, bitrata, diszk_kod, hely_azon, kep_azon1, stilus, tulaj, kolcson, PG, CreatedDate, lossless) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
                        ParameterHozzaadas(command, cmbBxValogatasZenekarNeve.Text);
                        ParameterHozzaadas(command, cmbBxValogatasAlbumCim.Text);
                        ParameterHozzaadas(command, cmbBxValogatasSzamCime.Text);
                        ParameterHozzaadas(command, IdoVagyHossz);
                        ParameterHozzaadas(command, cmbBxValogatasSzamMerete.Text);
                        ParameterHozzaadas(command, cmbBxValogatasSzamTomoritese.Text);
                        ParameterHozzaadas(command, cmbBxValogatasCDAzonosito.Text);
                        ParameterHozzaadas(command, OtherDatas.TaroltHely);
                        ParameterHozzaadas(command, destinationPath);
                        ParameterHozzaadas(command, szamStilusNeve);
                        ParameterHozzaadas(command, OtherDatas.Tulaj);
                        ParameterHozzaadas(command, OtherDatas.Kolcson);
                        ParameterHozzaadas(command, OtherDatas.AgeLimit);
                        ParameterHozzaadas(command, OtherDatas.PublishedDate);
                        ParameterHozzaadas(command, Lossless);
                        command.Connection = Felvitel;
                        command.ExecuteNonQuery();
                        OtherDatas.KepUtvonala = "";

                        // The inputs are cleared inside the try block, after the insert succeeded,
                        // so a failed insert leaves them for correction. A ticked artist or album
                        // checkbox keeps that value for the next track.
                        if (!chkBxValogatasZenekarAzonos.Checked && !chkBxValogatasAlbumCimAzonos.Checked)
                        {
                            EgyebAdatokAblak.OtherNullazasa();
                            cmbBxValogatasCDAzonosito.Text = "";
                        }
                        if (!chkBxValogatasZenekarAzonos.Checked) cmbBxValogatasZenekarNeve.Text = "";
                        if (!chkBxValogatasAlbumCimAzonos.Checked)
                        {
                            cmbBxValogatasAlbumCim.Text = "";
                            chkBxAlbumLossless.Checked = false;
                        }
                        chkBxValogatasLossless.Checked = false;
                        cmbBxValogatasSzamMerete.Text = "";
                        cmbBxValogatasSzamTomoritese.Text = "";
                        cmbBxValogatasSzamCime.Text = "";
                        mskdTxtBxValogatasIdo.Text = "00:00:00";
                        cmbBxValogatasStilus.Text = Listazo.lang.nyelvt[87];
                        Lossless = "";
                    }
                    catch (Exception exception)
                    {
                        System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + exception.ToString(), Listazo.lang.nyelvt[152]);
                        NincsHianyzoAdat = false;
                    }
                }
                else if (AlbumVagySzam != "")
                {
                    try
                    {
                        string kepBeallitas = "";
                        string kepUtvonal = null;
                        // Before the picture is rebuilt, the file marked in Torlendo[0] is
                        // deleted, unless pictures are stored as paths or the entry is empty or
                        // just the root. Errors from the delete are ignored so the update still
                        // runs.
                        if (files.files.DeletePicNeed)
                        {
                            if (!files.files.KepUtvonalTarolasa)
                            {
                                if ((files.files.Torlendo[0] != "") && (files.files.Torlendo[0] != files.files.KepMasolasaUtvonalra))
                                {
                                    try
                                    {
                                        File.Delete(files.files.Torlendo[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        EgyebAdatokAblak.KepekOsszerakasa(0);

                        if (OtherDatas.KepUtvonala != "")
                        {
                            if (!files.files.KepUtvonalTarolasa)
                            {
                                string fileName = Path.GetFileName(OtherDatas.KepUtvonala);
                                string eredetiMappa = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
                                if (!Directory.Exists(destinationPath + "Various Artists\\"))
                                    Directory.CreateDirectory(destinationPath + "Various Artists\\");
                                // Same decision as in AlbumBeiras. A picture from another folder
                                // is copied in, one already in "Various Artists" keeps its path
                                // when the prefix is unchanged, and otherwise it is renamed.
                                if ((destinationPath + "Various Artists\\") != eredetiMappa)
                                {
                                    destinationPath = destinationPath + "Various Artists\\" + FajlNevTisztitas(cmbBxValogatasZenekarNeve.Text + " - " + cmbBxValogatasAlbumCim.Text + " - ") + fileName;
                                    if (File.Exists(destinationPath))
                                    {
                                        if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            File.Copy(OtherDatas.KepUtvonala, destinationPath, true);
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[247]);
                                        }
                                    }
                                    else
                                    {
                                        File.Copy(OtherDatas.KepUtvonala, destinationPath);
                                    }
                                }
                                else
                                {
                                    string eredetiKezdo = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
                                    string mostaniKezdo = cmbBxValogatasZenekarNeve.Text + " - " + cmbBxValogatasAlbumCim.Text + " - ";
                                    if (eredetiKezdo == mostaniKezdo) {
                                        destinationPath = OtherDatas.KepUtvonala;
                                    } else {
                                        // Renaming here uses File.Move, so the old file is gone
                                        // afterwards. With an existing target, Yes (message 245)
                                        // replaces it, and No offers to delete the old file
                                        // (message 246).
                                        fileName = fileName.Remove(0, eredetiKezdo.Length);
                                        destinationPath = destinationPath + "Various Artists\\" + FajlNevTisztitas(cmbBxValogatasZenekarNeve.Text + " - " + cmbBxValogatasAlbumCim.Text + " - ") + fileName;
                                        if (File.Exists(destinationPath)){
                                            if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                File.Delete(destinationPath);
                                                File.Move(OtherDatas.KepUtvonala, destinationPath);
                                            }
                                            else
                                            {
                                                if (System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + destinationPath, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Delete(OtherDatas.KepUtvonala);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            File.Move(OtherDatas.KepUtvonala, destinationPath);
                                        }
                                    }
                                }
                            } else
                                    destinationPath = OtherDatas.KepUtvonala;
                            if (kepBeallitas != "") kepBeallitas = kepBeallitas + ", ";
                            // kepUtvonal stays null unless "kep_azon1 = ?" was added, and the
                            // parameter is bound only when it is set. This keeps the marker count
                            // and the value count equal.
                            if (destinationPath != "")
                            {
                                kepBeallitas = kepBeallitas + "kep_azon1 = ?";
                                kepUtvonal = destinationPath;
                            }
                            OtherDatas.KepUtvonala = "";
                        } else
                            kepBeallitas = "kep_azon1 = \"\"";
                        
                        if (chkBxValogatasLossless.Checked)
                            Lossless = "Lossless";
                        // kepBeallitas follows "lossless = ?, ". Its value is bound fifteenth when
                        // present, and the row key in tabla_sora comes last.
                        OleDbCommand command2 = new OleDbCommand("UPDATE zene_Valogatasok SET eloado = ?, album = ?, szam_cime = ?, szam_hossza = ?, meret = ?, bitrata = ?, diszk_kod = ?, hely_azon = ?, stilus = ?, tulaj = ?, kolcson = ?, PG = ?, CreatedDate = ?, lossless = ?, " + kepBeallitas + " WHERE tabla_sora = ?");
                        ParameterHozzaadas(command2, cmbBxValogatasZenekarNeve.Text);
                        ParameterHozzaadas(command2, cmbBxValogatasAlbumCim.Text);
                        ParameterHozzaadas(command2, cmbBxValogatasSzamCime.Text);
                        ParameterHozzaadas(command2, IdoVagyHossz);
                        ParameterHozzaadas(command2, cmbBxValogatasSzamMerete.Text);
                        ParameterHozzaadas(command2, cmbBxValogatasSzamTomoritese.Text);
                        ParameterHozzaadas(command2, cmbBxValogatasCDAzonosito.Text);
                        ParameterHozzaadas(command2, OtherDatas.TaroltHely);
                        ParameterHozzaadas(command2, szamStilusNeve);
                        ParameterHozzaadas(command2, OtherDatas.Tulaj);
                        ParameterHozzaadas(command2, OtherDatas.Kolcson);
                        ParameterHozzaadas(command2, OtherDatas.AgeLimit);
                        ParameterHozzaadas(command2, OtherDatas.PublishedDate);
                        ParameterHozzaadas(command2, Lossless);
                        if (kepUtvonal != null)
                            ParameterHozzaadas(command2, kepUtvonal);
                        // The row key comes from SzerkeszteshezAdatok[13] and is converted to int.
                        // A value that is not a number throws and ends in the catch.
                        command2.Parameters.AddWithValue("?", Convert.ToInt32(this.SzerkeszteshezAdatok[13]));
                        command2.Connection = Felvitel;
                        command2.ExecuteNonQuery();

                        if (!chkBxAlbumZenekarAzonos.Checked && !chkBxAlbumCimAzonos.Checked)
                        {
                            EgyebAdatokAblak.OtherNullazasa();
                        }
                        // After a successful update, the artist and album are cleared unless their
                        // compilation checkboxes are ticked. All other track fields, including the
                        // CD id, are always reset.
                        if (!chkBxValogatasZenekarAzonos.Checked)
                        {
                            cmbBxValogatasZenekarNeve.Text = "";
                        }
                        if (!chkBxValogatasAlbumCimAzonos.Checked)
                        {
                            cmbBxValogatasAlbumCim.Text = "";
                        }
                        chkBxValogatasLossless.Checked = false;
                        cmbBxValogatasSzamMerete.Text = "";
                        cmbBxValogatasSzamTomoritese.Text = "";
                        cmbBxValogatasCDAzonosito.Text = "";
                        cmbBxValogatasSzamCime.Text = "";
                        mskdTxtBxValogatasIdo.Text = "00:00:00";
                        cmbBxValogatasStilus.Text = Listazo.lang.nyelvt[87];
                    }
                    catch (Exception ux)
                    {
                        MessageBox.Show(ux.ToString());
                        NincsHianyzoAdat = false;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
            }
        }

        /// <summary>
        /// OleDb matches "?" markers by position, so the marker name is irrelevant and the call
        /// order is what counts. string.Concat(object) turns any value into its string form and
        /// turns null into an empty string, so every value passed through here is bound as text.
        /// </summary>
        private static void ParameterHozzaadas(OleDbCommand command, object value)
        {
            command.Parameters.AddWithValue("?", string.Concat(value));
        }

        /// <summary>
        /// Replaces each character that is not allowed in a file name with '_'. The length stays
        /// the same, so a stored picture's old title prefix can still be cut by its length.
        /// </summary>
        private static string FajlNevTisztitas(string nev)
        {
            // On Windows, characters such as '/', ':' and '?' are among the invalid ones. For
            // example, "A/B: C? - " becomes "A_B_ C_ - ".
            foreach (char c in Path.GetInvalidFileNameChars())
                nev = nev.Replace(c, '_');
            return nev;
        }
    }
}
