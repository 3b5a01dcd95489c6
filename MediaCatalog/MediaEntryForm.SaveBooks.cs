/*
 * Saves a book or e-book from the entry form into the database, in the konyv or Ebooks table, and
 * handles the cover images for the record. Each save method first loads the other-data window's
 * values into OtherDatas and checks the required fields. It then either inserts a new row or
 * updates the row whose tabla_sora key is held in SzerkeszteshezAdatok[23]. For each of the two
 * image slots it copies or moves the picture into a per-category folder under
 * files.files.KepMasolasaUtvonalra, or keeps the original path when files.files.KepUtvonalTarolasa
 * is set. OleDb parameters are positional, so parameter order must match the order of the "?"
 * marks in the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace MediaCatalog
{
    public partial class MediaEntryForm : Form
    {
        /// <summary>
        /// Adds each value as an unnamed "?" parameter in the order given. OleDb binds parameters
        /// by position, not by name, so the call order must match the order of "?" marks in the
        /// command text.
        /// </summary>
        private static void ParameterHozzaadas(OleDbCommand Sql, params object[] Ertekek)
        {
            // A null value is stored as an empty string, so a missing OtherDatas field never
            // becomes a null parameter.
            foreach (object Ertek in Ertekek) Sql.Parameters.AddWithValue("?", Ertek ?? "");
        }

        /// <summary>
        /// Validates and saves the paper book form: it inserts a new row when
        /// SzerkeszteshezAdatok[23] is empty, otherwise it updates that row. NincsHianyzoAdat stays
        /// true only after a successful save; missing data or any exception leaves it false.
        /// </summary>
        private void KonyvBeiras()
        {
            // These window reads run before any check, because the owner test and the command
            // parameters below read the OtherDatas values.
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.LeirasOlvasas();
            EgyebAdatokAblak.SzereplokOlvasas();
            // NincsHianyzoAdat is both the result flag and the separator switch: once one field is
            // missing it is false, and each later missing label is prefixed with ", ".
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            string Olvasva = "";
            // Starts as the bare copy folder. Later the code compares it against that folder again
            // to tell "no image in this slot" apart from a real path.
            string KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;

            if (cmbBxBookIro.Text == "")
            {
                // The first missing label is assigned, not appended, so the list never starts with
                // a comma. For example, empty author and empty title give "nyelvt[133],
                // nyelvt[77]".
                HianyzoAdatok = Listazo.lang.nyelvt[133];
                NincsHianyzoAdat = false;
            }
            if (cmbBxBookCim.Text == "")
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                HianyzoAdatok += Listazo.lang.nyelvt[77];
                NincsHianyzoAdat = false;
            }
            // A language whose text equals nyelvt[85] counts as not chosen, the same as an empty
            // box.
            if (cmbBxBookNyelv.Text == "" || cmbBxBookNyelv.Text == Listazo.lang.nyelvt[85])
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                HianyzoAdatok += Listazo.lang.nyelvt[79];
                NincsHianyzoAdat = false;
            }
            // The owner comes from OtherDatas, not from a control on this tab, so it must have
            // been read first.
            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }
            string Nyelv = "";
            // Text equal to nyelvt[85] or nyelvt[87] is saved as an empty string instead of that
            // text.
            if (cmbBxBookNyelv.Text != Listazo.lang.nyelvt[85]) Nyelv = cmbBxBookNyelv.Text;
            string Stilus = "";
            if (cmbBxBookStilus.Text != Listazo.lang.nyelvt[87]) Stilus = cmbBxBookStilus.Text;
            // The read flag is stored as text: nyelvt[230] when checked, "-" otherwise.
            if (chkBxElolvasva.Checked) Olvasva = Listazo.lang.nyelvt[230];
            else Olvasva = "-";

            if (NincsHianyzoAdat)
            {
                try
                {
                    // An empty SzerkeszteshezAdatok[23] means a new record. Otherwise it holds the
                    // numeric tabla_sora key of the row being edited.
                    if (SzerkeszteshezAdatok[23] == "")
                    {
                        string strSetK = "", strValuesK = "";
                        List<string> Kepek = new List<string>();
                        OleDbCommand Sql;
                        // There are two image slots, 0 and 1, which map to columns kep_azon1 and
                        // kep_azon2.
                        for (int i = 0; i < 2; i++)
                        {
                            // Loads slot i into OtherDatas.KepUtvonala. An empty string there
                            // means the slot has no image.
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                // When paths are not stored, the picture is copied into the
                                // "Books\" subfolder and the copy's path is saved. Otherwise the
                                // original path is saved as it is.
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    string kep_nev = Path.GetFileName(OtherDatas.KepUtvonala);
                                    if (!Directory.Exists(KepUtvonalMasolasahoz + "Books\\")) Directory.CreateDirectory(KepUtvonalMasolasahoz + "Books\\");
                                    // Example: author "A", title "B" and file "c.jpg" give copy
                                    // folder + "Books\" + the cleaned "A - B - " + "c.jpg".
                                    KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Books\\" + FajlNevTisztitas(cmbBxBookIro.Text + " - " + cmbBxBookCim.Text + " - ") + kep_nev;
                                    // If the target exists and the user answers No, nothing is
                                    // copied, but the existing target path is still saved for this
                                    // slot.
                                    if (!File.Exists(KepUtvonalMasolasahoz)) File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                    else if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        File.Delete(KepUtvonalMasolasahoz); File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                    }
                                }
                                else KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                            }

                            // With i being 0 or 1, i1 is 1 or 2, so the i1 < 3 test always passes.
                            int i1 = i + 1;
                            string str = "kep_azon" + i1;
                            if (i1 < 3)
                            {
                                strSetK = strSetK + ", " + str;
                                // An empty slot gets an inline "" value instead of a "?". Only
                                // real paths go into Kepek, which keeps the image parameters
                                // aligned with their "?" marks.
                                if (KepUtvonalMasolasahoz == files.files.KepMasolasaUtvonalra) strValuesK += ", \"\"";
                                else { strValuesK += ", ?"; Kepek.Add(KepUtvonalMasolasahoz); }
                            }
                            // Both values are reset so the next slot starts from the bare folder
                            // and does not inherit this slot's image.
                            OtherDatas.KepUtvonala = "";
                            KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;
                        }
                        // Example: only slot 2 has an image. Then strSetK is ", kep_azon1,
                        // kep_azon2", strValuesK is ", \"\", ?", and Kepek holds one path. That
                        // gives 14 + 1 parameters.
                        Sql = new OleDbCommand("INSERT INTO konyv (iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, stilus, kolcson, tulaj, hely_azon, tortenet, szereplok, olvasva" + strSetK + ") VALUES " +
                            "(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?" + strValuesK + ")");
                        // These 14 values must stay in the same order as the 14 columns and "?"
                        // marks above. The image paths follow them.
                        ParameterHozzaadas(Sql, cmbBxBookIro.Text, cmbBxBookCim.Text, cmbBxBookEredetiCim.Text, Nyelv, cmbBxBookOldalszam.Text, cmbBxBookMegjelenes.Text, cmbBxBookSorozatResze.Text, Stilus, OtherDatas.Kolcson, OtherDatas.Tulaj,
                            OtherDatas.TaroltHely, OtherDatas.Leiras, OtherDatas.Szereplok, Olvasva);
                        ParameterHozzaadas(Sql, Kepek.ToArray());
                        Sql.Connection = Felvitel;
                        Sql.ExecuteNonQuery();
                    }
                    else if (SzerkeszteshezAdatok[23] != "")
                    {
                        // Edit path. Files listed for deletion are removed first, then each slot
                        // decides whether its image is copied in, renamed, or kept.
                        string strSetK = "";
                        List<string> Kepek = new List<string>();
                        // Deletion applies only in copy mode. A Torlendo entry that is empty or
                        // equals the bare copy folder is skipped.
                        if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                if (files.files.Torlendo[i] != "" && files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                {
                                    // Deletion errors are ignored, so a missing or locked file
                                    // does not stop the save.
                                    try { File.Delete(files.files.Torlendo[i]); } catch { }
                                }
                            }
                        }
                        for (int i = 0; i < 2; i++)
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    // kep_nev2 is the image's folder with a trailing backslash, in
                                    // the same form as the catalog folder string it is compared
                                    // with.
                                    string kep_nev = Path.GetFileName(OtherDatas.KepUtvonala), kep_nev2 = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
                                    if (!Directory.Exists(KepUtvonalMasolasahoz + "Books\\")) Directory.CreateDirectory(KepUtvonalMasolasahoz + "Books\\");
                                    // The image is outside the "Books\" folder, so it is copied in
                                    // under the current author and title name.
                                    if (KepUtvonalMasolasahoz + "Books\\" != kep_nev2)
                                    {
                                        KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Books\\" + FajlNevTisztitas(cmbBxBookIro.Text + " - " + cmbBxBookCim.Text + " - ") + kep_nev;
                                        if (File.Exists(KepUtvonalMasolasahoz))
                                        {
                                            if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // Overwrite is true here, so unlike the insert path
                                                // no separate delete is needed.
                                                File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz, true);
                                            }
                                            else
                                            {
                                                // On No, nothing is copied, but the target path is
                                                // still saved for this slot.
                                                MessageBox.Show(Listazo.lang.nyelvt[247]);
                                            }
                                        }
                                        else
                                        {
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                        }
                                    }
                                    else
                                    {
                                        // The image already sits in the catalog folder. The prefix
                                        // built from SzerkeszteshezAdatok[0] and [1] is compared
                                        // with the prefix from the current author and title.
                                        string Regi_nev = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ", Uj_nev = cmbBxBookIro.Text + " - " + cmbBxBookCim.Text + " - ";
                                        if (Regi_nev == Uj_nev) KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                                        else
                                        {
                                            // Strips the old prefix by its length. For example,
                                            // old prefix "A - B - " has 8 characters, so "A - B -
                                            // c.jpg" becomes "c.jpg", which is then renamed under
                                            // the new prefix.
                                            kep_nev = kep_nev.Remove(0, Regi_nev.Length);
                                            KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Books\\" + FajlNevTisztitas(cmbBxBookIro.Text + " - " + cmbBxBookCim.Text + " - ") + kep_nev;
                                            if (File.Exists(KepUtvonalMasolasahoz))
                                            {
                                                // Yes replaces the existing target with the moved
                                                // file. No leads to a second question about deleting
                                                // the old-named file.
                                                if (MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Delete(KepUtvonalMasolasahoz);
                                                    File.Move(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                                }
                                                else
                                                {
                                                    // On Yes, the old file is removed and the existing
                                                    // target stays. On No, both files remain. In either
                                                    // case the target path is saved.
                                                    if (MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        File.Delete(OtherDatas.KepUtvonala);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Move renames the file in place, so the old-named
                                                // copy no longer exists afterwards.
                                                File.Move(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                            }
                                        }
                                    }
                                }
                                else KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                                // i1 is 1 or 2, so this always runs. The ", " is added before each
                                // assignment after the first.
                                int i1 = i + 1;
                                string str = "kep_azon" + i1;
                                if (i1 < 5)
                                {
                                    if (strSetK != "") strSetK += ", ";
                                    if (KepUtvonalMasolasahoz != "") { strSetK = strSetK + str + " = ?"; Kepek.Add(KepUtvonalMasolasahoz); }
                                }
                                OtherDatas.KepUtvonala = "";
                            }
                            else
                            {
                                // With no image, the column is set to "" inline, with no parameter
                                // added, so the slot is cleared.
                                int i1 = i + 1;
                                string str = "kep_azon" + i1;
                                if (i1 < 5)
                                {
                                    if (strSetK != "") strSetK += ", ";
                                    strSetK = strSetK + str + " = \"\"";
                                }
                            }
                            // Resets to the bare folder so the next slot is not affected by this
                            // one.
                            KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;
                        }

                        // strSetK follows "olvasva = ?, ". With two slots, both branches append an
                        // assignment, so the SET list does not end in a comma.
                        OleDbCommand Sql = new OleDbCommand("UPDATE konyv SET iro = ?, cim = ?, eredeti_cim = ?, nyelv = ?, oldal = ?, " +
                            "kiadas_eve = ?, sorozat_resze = ?, " +
                            "stilus = ?, kolcson = ?, tulaj = ?, " +
                            "hely_azon = ?, tortenet = ?, szereplok = ?, olvasva = ?, " + strSetK + " WHERE tabla_sora = ?");
                        // 14 field values come first, then the image paths in slot order, then the
                        // key. This matches the "?" order in the command text.
                        ParameterHozzaadas(Sql, cmbBxBookIro.Text, cmbBxBookCim.Text, cmbBxBookEredetiCim.Text, Nyelv, cmbBxBookOldalszam.Text,
                            cmbBxBookMegjelenes.Text, cmbBxBookSorozatResze.Text,
                            Stilus, OtherDatas.Kolcson, OtherDatas.Tulaj,
                            OtherDatas.TaroltHely, OtherDatas.Leiras, OtherDatas.Szereplok, Olvasva);
                        ParameterHozzaadas(Sql, Kepek.ToArray());
                        // The key binds to the final "?" in WHERE. A value that is not a number
                        // makes Convert.ToInt32 throw, which the catch below reports.
                        ParameterHozzaadas(Sql, Convert.ToInt32(SzerkeszteshezAdatok[23]));
                        Sql.Connection = Felvitel;
                        Sql.ExecuteNonQuery();
                    }
                    // Runs only after a successful insert or update. The author box is not
                    // cleared, while the other text boxes are emptied and the lists go back to
                    // index 0.
                    cmbBxBookCim.Text = "";
                    cmbBxBookEredetiCim.Text = "";
                    cmbBxBookOldalszam.Text = "";
                    cmbBxBookMegjelenes.Text = "";
                    cmbBxBookSorozatResze.Text = "";
                    cmbBxBookNyelv.SelectedIndex = 0;
                    cmbBxBookStilus.SelectedIndex = 0;
                    // Clears the other-data values so the next entry does not reuse this record's
                    // owner, images or description.
                    EgyebAdatokAblak.OtherNullazasa();
                }
                catch (Exception ee)
                {
                    // Files are copied or moved before the command runs, so a failing command
                    // leaves them in place. The flag is set false so the outcome reads as not
                    // saved.
                    MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ee.ToString(), Listazo.lang.nyelvt[152]);
                    NincsHianyzoAdat = false;
                }
            }
            else
            {
                // Shows the comma-joined list of missing labels built above. No file or database
                // work has happened at this point.
                MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
                NincsHianyzoAdat = false;
            }
        }

        /// <summary>
        /// Does the same as KonyvBeiras for the e-book tab. It writes the Ebooks table, uses the
        /// "Ebooks\" image folder and reads the cmbBxEBook controls and chkBxEBookElolvasva.
        /// </summary>
        private void EKonyvBeiras()
        {
            EgyebAdatokAblak.TulajOlvasas();
            EgyebAdatokAblak.KolcsonOlvasas();
            EgyebAdatokAblak.TaroltHelyOlvasas();
            EgyebAdatokAblak.LeirasOlvasas();
            EgyebAdatokAblak.SzereplokOlvasas();
            HianyzoAdatok = "";
            NincsHianyzoAdat = true;
            string Olvasva = "";
            string KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;

            if (cmbBxEBookIro.Text == "")
            {
                HianyzoAdatok = Listazo.lang.nyelvt[133];
                NincsHianyzoAdat = false;
            }
            if (cmbBxEBookCim.Text == "")
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                HianyzoAdatok += Listazo.lang.nyelvt[77];
                NincsHianyzoAdat = false;
            }
            if (cmbBxEBookNyelv.Text == "" || cmbBxEBookNyelv.Text == Listazo.lang.nyelvt[85])
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                // The missing-language label here is nyelvt[11], while the paper book check uses
                // nyelvt[79].
                HianyzoAdatok += Listazo.lang.nyelvt[11];
                NincsHianyzoAdat = false;
            }
            if (OtherDatas.Tulaj == "")
            {
                if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
                HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
                NincsHianyzoAdat = false;
            }
            string Nyelv = "";
            if (cmbBxEBookNyelv.Text != Listazo.lang.nyelvt[85]) Nyelv = cmbBxEBookNyelv.Text;
            string Stilus = "";
            if (cmbBxEBookStilus.Text != Listazo.lang.nyelvt[87]) Stilus = cmbBxEBookStilus.Text;
            if (chkBxEBookElolvasva.Checked) Olvasva = Listazo.lang.nyelvt[230];
            else Olvasva = "-";

            if (NincsHianyzoAdat)
            {
                try
                {
                    if (SzerkeszteshezAdatok[23] == "")
                    {
                        string strSetK = "", strValuesK = "";
                        List<string> Kepek = new List<string>();
                        OleDbCommand Sql;
                        for (int i = 0; i < 2; i++)
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    string kep_nev = Path.GetFileName(OtherDatas.KepUtvonala);
                                    // Copies go to the "Ebooks\" subfolder, named the same way:
                                    // cleaned "author - title - " followed by the original file
                                    // name.
                                    if (!Directory.Exists(KepUtvonalMasolasahoz + "Ebooks\\")) Directory.CreateDirectory(KepUtvonalMasolasahoz + "Ebooks\\");
                                    KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Ebooks\\" + FajlNevTisztitas(cmbBxEBookIro.Text + " - " + cmbBxEBookCim.Text + " - ") + kep_nev;
                                    if (!File.Exists(KepUtvonalMasolasahoz)) File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                    else if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        File.Delete(KepUtvonalMasolasahoz); File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                    }
                                }
                                else KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                            }

                            int i1 = i + 1;
                            string str = "kep_azon" + i1;
                            // This test is i1 < 5 where the book insert uses i1 < 3. With only two
                            // slots, both always pass.
                            if (i1 < 5)
                            {
                                strSetK = strSetK + ", " + str;
                                // As in the book insert, an empty slot gets an inline "" and only
                                // real paths are added to Kepek as parameters.
                                if (KepUtvonalMasolasahoz == files.files.KepMasolasaUtvonalra) strValuesK += ", \"\"";
                                else { strValuesK += ", ?"; Kepek.Add(KepUtvonalMasolasahoz); }
                            }
                            OtherDatas.KepUtvonala = "";
                            KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;
                        }
                        // Same column list as the konyv insert. The image columns come from
                        // strSetK and their values from strValuesK.
                        Sql = new OleDbCommand("INSERT INTO Ebooks (iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, stilus, kolcson, tulaj, hely_azon, tortenet, szereplok, olvasva" + strSetK + ") VALUES " +
                            "(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?" + strValuesK + ")");
                        ParameterHozzaadas(Sql, cmbBxEBookIro.Text, cmbBxEBookCim.Text, cmbBxEBookEredetiCim.Text, Nyelv, cmbBxEBookOldalszam.Text, cmbBxEBookMegjelenes.Text, cmbBxEBookSorozatResze.Text, Stilus, OtherDatas.Kolcson, OtherDatas.Tulaj,
                            OtherDatas.TaroltHely, OtherDatas.Leiras, OtherDatas.Szereplok, Olvasva);
                        ParameterHozzaadas(Sql, Kepek.ToArray());
                        Sql.Connection = Felvitel;
                        Sql.ExecuteNonQuery();
                    }
                    else if (SzerkeszteshezAdatok[23] != "")
                    {
                        string strSetK = "";
                        List<string> Kepek = new List<string>();
                        // Removes old e-book images listed in Torlendo before the new ones are
                        // placed. Delete errors are ignored.
                        if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                if (files.files.Torlendo[i] != "" && files.files.Torlendo[i] != files.files.KepMasolasaUtvonalra)
                                {
                                    try { File.Delete(files.files.Torlendo[i]); } catch { }
                                }
                            }
                        }
                        for (int i = 0; i < 2; i++)
                        {
                            EgyebAdatokAblak.KepekOsszerakasa(i);
                            if (OtherDatas.KepUtvonala != "")
                            {
                                if (!files.files.KepUtvonalTarolasa)
                                {
                                    string kep_nev = Path.GetFileName(OtherDatas.KepUtvonala), kep_nev2 = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
                                    if (!Directory.Exists(KepUtvonalMasolasahoz + "Ebooks\\")) Directory.CreateDirectory(KepUtvonalMasolasahoz + "Ebooks\\");
                                    // An image outside the "Ebooks\" folder is copied in. One
                                    // already inside is renamed only if the author or title
                                    // changed.
                                    if (KepUtvonalMasolasahoz + "Ebooks\\" != kep_nev2)
                                    {
                                        KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Ebooks\\" + FajlNevTisztitas(cmbBxEBookIro.Text + " - " + cmbBxEBookCim.Text + " - ") + kep_nev;
                                        if (File.Exists(KepUtvonalMasolasahoz))
                                        {
                                            if (MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz, true);
                                            }
                                            else
                                            {
                                                MessageBox.Show(Listazo.lang.nyelvt[247]);
                                            }
                                        }
                                        else
                                        {
                                            File.Copy(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                        }
                                    }
                                    else
                                    {
                                        // Compares the stored old author and title prefix with the
                                        // current one to decide whether the file needs renaming.
                                        string Regi_nev = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ", Uj_nev = cmbBxEBookIro.Text + " - " + cmbBxEBookCim.Text + " - ";
                                        if (Regi_nev == Uj_nev) KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                                        else
                                        {
                                            // Cuts the old prefix by its character count and keeps
                                            // the rest of the name as the tail for the new prefix.
                                            kep_nev = kep_nev.Remove(0, Regi_nev.Length);
                                            KepUtvonalMasolasahoz = KepUtvonalMasolasahoz + "Ebooks\\" + FajlNevTisztitas(cmbBxEBookIro.Text + " - " + cmbBxEBookCim.Text + " - ") + kep_nev;
                                            if (File.Exists(KepUtvonalMasolasahoz))
                                            {
                                                if (MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    File.Delete(KepUtvonalMasolasahoz);
                                                    File.Move(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                                }
                                                else
                                                {
                                                    // Declining the replacement offers to delete the
                                                    // old-named source instead.
                                                    if (MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + KepUtvonalMasolasahoz, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        File.Delete(OtherDatas.KepUtvonala);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                File.Move(OtherDatas.KepUtvonala, KepUtvonalMasolasahoz);
                                            }
                                        }
                                    }
                                }
                                else KepUtvonalMasolasahoz = OtherDatas.KepUtvonala;
                                int i1 = i + 1;
                                string str = "kep_azon" + i1;
                                if (i1 < 5)
                                {
                                    if (strSetK != "") strSetK += ", ";
                                    // Adds the assignment and its path together, so the "?" marks
                                    // and Kepek stay in step.
                                    if (KepUtvonalMasolasahoz != "") { strSetK = strSetK + str + " = ?"; Kepek.Add(KepUtvonalMasolasahoz); }
                                }
                                OtherDatas.KepUtvonala = "";
                            }
                            else
                            {
                                int i1 = i + 1;
                                string str = "kep_azon" + i1;
                                if (i1 < 5)
                                {
                                    if (strSetK != "") strSetK += ", ";
                                    // An empty slot clears its column with an inline "" and adds
                                    // no parameter.
                                    strSetK = strSetK + str + " = \"\"";
                                }
                            }
                            KepUtvonalMasolasahoz = files.files.KepMasolasaUtvonalra;
                        }

                        // Same SET layout as the konyv update, with the image assignments after
                        // olvasva and the key last.
                        OleDbCommand Sql = new OleDbCommand("UPDATE Ebooks SET iro = ?, cim = ?, eredeti_cim = ?, nyelv = ?, oldal = ?, " +
                            "kiadas_eve = ?, sorozat_resze = ?, " +
                            "stilus = ?, kolcson = ?, tulaj = ?, " +
                            "hely_azon = ?, tortenet = ?, szereplok = ?, olvasva = ?, " + strSetK + " WHERE tabla_sora = ?");
                        ParameterHozzaadas(Sql, cmbBxEBookIro.Text, cmbBxEBookCim.Text, cmbBxEBookEredetiCim.Text, Nyelv, cmbBxEBookOldalszam.Text,
                            cmbBxEBookMegjelenes.Text, cmbBxEBookSorozatResze.Text,
                            Stilus, OtherDatas.Kolcson, OtherDatas.Tulaj,
                            OtherDatas.TaroltHely, OtherDatas.Leiras, OtherDatas.Szereplok, Olvasva);
                        ParameterHozzaadas(Sql, Kepek.ToArray());
                        // The row key is bound last to match WHERE tabla_sora = ?.
                        ParameterHozzaadas(Sql, Convert.ToInt32(SzerkeszteshezAdatok[23]));
                        Sql.Connection = Felvitel;
                        Sql.ExecuteNonQuery();
                    }
                    // As in the book path, the author is kept and the other fields and OtherDatas
                    // are reset only after success.
                    cmbBxEBookCim.Text = "";
                    cmbBxEBookEredetiCim.Text = "";
                    cmbBxEBookOldalszam.Text = "";
                    cmbBxEBookMegjelenes.Text = "";
                    cmbBxEBookSorozatResze.Text = "";
                    cmbBxEBookNyelv.SelectedIndex = 0;
                    cmbBxEBookStilus.SelectedIndex = 0;
                    EgyebAdatokAblak.OtherNullazasa();
                }
                catch (Exception ee)
                {
                    // Reports the exception text and leaves the flag false.
                    MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ee.ToString(), Listazo.lang.nyelvt[152]);
                    NincsHianyzoAdat = false;
                }
            }
            else
            {
                // Lists the missing e-book fields. Nothing has been written yet.
                MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
                NincsHianyzoAdat = false;
            }
        }
    }
}
