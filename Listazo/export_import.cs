/*
 * Runs a dialog that exports the open list database to a .hmdl file, or imports such a file as a
 * new working copy, optionally taking its pictures and settings along. The constructor's argument
 * picks the mode, and NyelvBeallit writes that mode into the window title. btnOK_Click, the browse
 * button and txtBx_Leave later compare the title with lang.nyelvt[174] to tell export from import.
 * Both paths copy the database file with File.Copy while the shared olvasas.counts connection is
 * closed, then KepekUtvonalanakBeallitasa may copy the picture folders and rewrite picture paths
 * inside the copy. The torolheto flag carries the user's overwrite consent from the file dialogs
 * to the copy step and is cleared whenever a path box changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
namespace Listazo
{
    public partial class export_import : Form
    {
        /// <summary>
        /// torolheto means overwriting the target file is already agreed to: a save dialog ending
        /// in OK or a Yes to the overwrite question sets it, and any edit of a path box clears it.
        /// Sikeres tells btnOK_Click to close the form after a completed export or import.
        /// </summary>
        private bool torolheto = false, Sikeres = false;
        /// <summary>
        /// One save dialog serves both the export target and the import target.
        /// </summary>
        private SaveFileDialog FileMent = new SaveFileDialog();
        private OpenFileDialog megnyit = new OpenFileDialog();
        /// <summary>
        /// Set by export_import_KeyDown for every key other than a digit or Backspace, and read by
        /// export_import_KeyPress for the same keystroke.
        /// </summary>
        private bool nonNumberEntered = false;
        /// <summary>
        /// Folder of the current export or import path; Export also uses it as the folder for
        /// settings.ini.
        /// </summary>
        private string utvonal = "";
        /// <summary>
        /// Picture subfolders, one per list table. Index i must match the i-th entry of
        /// files.files.Lekerdezesek and of MappaNevek in KepekUtvonalanakBeallitasa, because one
        /// loop index picks from all three.
        /// </summary>
        string[] KepMappak = new string[] { "albums\\", "Various Artists\\", "dvd_filmek\\", "divx_filmek\\", "BD_filmek\\", "UHD_filmek\\", "FelnottDVDfilmek\\", "FelnottDivXFilmek\\", "FelnottBDfilmek\\", "Felnott_UHD_filmek\\",
                                            "dvd_sorozatok\\", "divx_sorozatok\\", "BD_sorozatok\\", "UHD_sorozatok\\", "games\\", "Progs\\", "VHS\\", "Books\\", "Ebooks\\", "vinyl record\\" };

        /// <summary>
        /// An ExportImport value of "Export" gives the export layout; any other value gives the
        /// import layout.
        /// </summary>
        public export_import(string ExportImport)
        {
            // InitializeComponent must run first, since SetColors and NyelvBeallit write to the
            // controls it creates.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            SetColors();
            NyelvBeallit(ExportImport);
        }

        /// <summary>
        /// Colors are kept in files.files as ARGB integers written as strings. An empty setting is
        /// filled from the current control color, so the first form shown records the defaults, and
        /// a non-empty one is applied. int.Parse throws FormatException if a stored value is not an
        /// integer, and that exception leaves the constructor.
        /// </summary>
        private void SetColors()
        {
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
                this.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.WinBackColor));

            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
                this.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.WinForeColor));

            // Only the three buttons are recolored; labels and check boxes keep the form's colors.
            if (files.files.ButtonBackColor == "")
                files.files.ButtonBackColor = System.Windows.Forms.Button.DefaultBackColor.ToArgb().ToString();
            else
            {
                btnExpImpMegnyitasa.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnImpFajlHelye.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnOK.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonBackColor));
            }

            if (files.files.ButtonForeColor == "")
                files.files.ButtonForeColor = System.Windows.Forms.Button.DefaultForeColor.ToArgb().ToString();
            else
            {
                btnExpImpMegnyitasa.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnImpFajlHelye.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnOK.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonForeColor));
            }

            // Both path boxes get the same text box colors, and txtBxExpImpUtvonal alone supplies
            // the default when none is stored.
            object[] ObjektumTomb = { txtBxExpImpUtvonal, txtBxImpFajlHelye };

            if (files.files.TextBxBackColor == "")
                files.files.TextBxBackColor = txtBxExpImpUtvonal.BackColor.ToArgb().ToString();
            else
            {
                for (int i = 0; i < ObjektumTomb.Length; i++)
                {
                    TextBox SzovegDoboz = ObjektumTomb[i] as TextBox;
                    SzovegDoboz.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                }
            }

            if (files.files.TextBxForeColor == "")
                files.files.TextBxForeColor = txtBxExpImpUtvonal.ForeColor.ToArgb().ToString();
            else
            {
                for (int i = 0; i < ObjektumTomb.Length; i++)
                {
                    TextBox SzovegDoboz = ObjektumTomb[i] as TextBox;
                    SzovegDoboz.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.TextBxForeColor));
                }
            }
        }

        public export_import()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the texts for the chosen mode and hides the controls the other mode uses. The title
        /// set here is the mode marker: later handlers compare this.Text with lang.nyelvt[174], so
        /// that entry has to differ from lang.nyelvt[175].
        /// </summary>
        private void NyelvBeallit(string ExportImport)
        {
            if (ExportImport == "Export")
            {
                this.Text = lang.nyelvt[174];
                // imageList1 holds the export icon at index 0 and the import icon at index 1, as
                // keyed in InitializeComponent.
                Kep.Image = imageList1.Images[0];
                lblExpImpUtvonala.Text = lang.nyelvt[231] + ":";
                chkBxExpImpKepekMenteseVisszaallitasa.Text = lang.nyelvt[253];
                lblExpImpAjanlas1.Text = lang.nyelvt[163];
                lblExpImpAjanlas2.Text = lang.nyelvt[164];
                lblImpFajlHelye.Visible = false;
                txtBxImpFajlHelye.Visible = false;
                btnImpFajlHelye.Visible = false;
            }
            else
            {
                this.Text = lang.nyelvt[175];
                Kep.Image = imageList1.Images[1];
                lblExpImpUtvonala.Text = lang.nyelvt[232] + ":";
                chkBxExpImpKepekMenteseVisszaallitasa.Text = lang.nyelvt[254];
                lblExpImpAjanlas1.Visible = false;
                lblExpImpAjanlas2.Visible = false;
                lblImpFajlHelye.Text = lang.nyelvt[233] + ":";
                btnImpFajlHelye.Text = lang.nyelvt[4];
            }

            // Picture copying needs a configured path in KepMasolasaUtvonalra, so the check box is
            // disabled when none is set.
            if (files.files.KepMasolasaUtvonalra == "")
                chkBxExpImpKepekMenteseVisszaallitasa.Enabled = false;
            else
                chkBxExpImpKepekMenteseVisszaallitasa.Enabled = true;

            // AutoSize makes the picture box take the image's own size instead of the designer's
            // 175x154.
            Kep.SizeMode = PictureBoxSizeMode.AutoSize;
            btnExpImpMegnyitasa.Text = lang.nyelvt[4];
            chkBxExpImpBeallitasok.Text = lang.nyelvt[189];
        }

        /// <summary>
        /// Copies the picture folders from beside RegiFajlnev to beside UjFajlnev, then opens the
        /// database at UjFajlnev and points its picture columns at the new folders. For RegiFajlnev
        /// C:\data\list.hmdl and UjFajlnev D:\bak\list.hmdl, files in C:\data\dvd_filmek\ go to
        /// D:\bak\dvd_filmek\. A row whose kep_azon1 is C:\data\dvd_filmek\x.jpg then gets
        /// D:\bak\dvd_filmek\x.jpg.
        /// </summary>
        private void KepekUtvonalanakBeallitasa(string RegiFajlnev, string UjFajlnev)
        {
            string RegiKepUtvonal = ""; string UjKepUtvonal = "";
            // Paths are stored with "\\" separators; on a system with another separator they are
            // read with that one, so that the folder parts are found.
            RegiFajlnev = RegiFajlnev.Replace('\\', Path.DirectorySeparatorChar);
            UjFajlnev = UjFajlnev.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                // The trailing separator lets the KepMappak names be appended directly, and in the
                // Contains test below it keeps C:\data2\... from matching C:\data\.
                RegiKepUtvonal = Path.GetDirectoryName(RegiFajlnev) + Path.DirectorySeparatorChar;
                UjKepUtvonal = Path.GetDirectoryName(UjFajlnev) + Path.DirectorySeparatorChar;
            }
            catch
            {
                // If either path cannot be split into a folder, nothing is copied or updated.
                MessageBox.Show(lang.nyelvt[258]);
                return;
            }

            for (int i = 0; i < KepMappak.Length; i++)
            {
                // Target folders are created even when the source folder is missing, so the copy
                // always has the full folder set.
                if (!Directory.Exists(UjKepUtvonal + KepMappak[i]))
                    Directory.CreateDirectory(UjKepUtvonal + KepMappak[i]);
                try
                {
                    // A missing source folder makes GetFiles throw. Message 259 is then shown for
                    // that folder, and the loop goes on with the next one.
                    string[] Fajlok = Directory.GetFiles(RegiKepUtvonal + KepMappak[i]);
                    for (int j = 0; j < Fajlok.Length; j++)
                    {
                        string fn = Path.GetFileName(Fajlok[j]);
                        // The true argument overwrites a picture already present in the target
                        // folder.
                        File.Copy(Fajlok[j], UjKepUtvonal + KepMappak[i] + fn, true);
                    }
                }
                catch
                {
                    MessageBox.Show(lang.nyelvt[259]);
                }
            }

            try
            {
                // Table names for the UPDATE statements, in the same order as KepMappak; for
                // several tables they differ from the folder names.
                string[] MappaNevek = {"zene_EloadoAlbum", "zene_Valogatasok", "dvd_filmek", "divx_filmek", "BD_filmek", "UHD_filmek",
                                        "FelnottDVDfilmek", "FelnottDivXFilmek", "FelnottBDfilmek", "Felnott_UHD_filmek",
                                        "dvd_sorozatok", "divx_sorozatok", "BD_sorozatok", "UHD_sorozatok", "games", "progs",
                                        "VHS_filmek", "konyv", "Ebooks", "bakelit"};
                OleDbConnection Connection = null;
                // files.files.DBadatok is the connection string prefix; appending UjFajlnev opens
                // the copied file, not the original.
                Connection = new OleDbConnection(files.files.DBadatok + UjFajlnev);
                Connection.Open();

                OleDbCommand Parancs = null;
                OleDbDataReader Beolvaso = null;
                
                // The rows of query i are updated in table MappaNevek[i], and their pictures are
                // placed in folder KepMappak[i].
                for (int i = 0; i < files.files.Lekerdezesek.Length; i++)
                {
                    Parancs = new OleDbCommand(files.files.Lekerdezesek[i], Connection);
                    Beolvaso = Parancs.ExecuteReader();

                    // A picture column the table does not have stays -1 and reads as empty.
                    int Tsi = 0, ka1i = 0, ka2i = -1, ka3i = -1, ka4i = -1;
                    // tabla_sora and kep_azon1 must be in every query's result. Otherwise
                    // GetOrdinal throws, and the outer catch ends the whole update with message
                    // 260.
                    Tsi = Beolvaso.GetOrdinal("tabla_sora");
                    ka1i = Beolvaso.GetOrdinal("kep_azon1");
                    try { ka2i = Beolvaso.GetOrdinal("kep_azon2"); } catch { }
                    try { ka3i = Beolvaso.GetOrdinal("kep_azon3"); } catch { }
                    try { ka4i = Beolvaso.GetOrdinal("kep_azon4"); } catch { }

                    string tsi, ka1, ka2, ka3, ka4, ka1Utvonal="";
                    while (Beolvaso.Read())
                    {
                        // Stored paths are turned into this system's separator form before they
                        // are compared with RegiKepUtvonal, which was built the same way.
                        tsi = Beolvaso.GetValue(Tsi).ToString();
                        ka1 = Beolvaso.GetValue(ka1i).ToString().Replace('\\', Path.DirectorySeparatorChar);
                        ka2 = ka2i < 0 ? "" : Beolvaso.GetValue(ka2i).ToString().Replace('\\', Path.DirectorySeparatorChar);
                        ka3 = ka3i < 0 ? "" : Beolvaso.GetValue(ka3i).ToString().Replace('\\', Path.DirectorySeparatorChar);
                        ka4 = ka4i < 0 ? "" : Beolvaso.GetValue(ka4i).ToString().Replace('\\', Path.DirectorySeparatorChar);

                        // Only kep_azon1 decides whether a row is moved. A row with an empty first
                        // picture keeps ka1Utvonal empty, fails the test below and is left as it
                        // is, even if its other picture columns are filled.
                        ka1Utvonal = "";
                        if(ka1 != "")
                            ka1Utvonal = Path.GetDirectoryName(ka1);

                        // The first picture's folder must contain the old base folder. The row's
                        // other pictures are then moved to the same new folder too, keeping only
                        // their file names.
                        if (ka1Utvonal.Contains(RegiKepUtvonal))
                        {
                            if (ka1 != "")
                                ka1 = UjKepUtvonal + KepMappak[i] + Path.GetFileName(ka1);
                            if (ka2 != "")
                                ka2 = UjKepUtvonal + KepMappak[i] + Path.GetFileName(ka2);
                            if (ka3 != "")
                                ka3 = UjKepUtvonal + KepMappak[i] + Path.GetFileName(ka3);
                            if (ka4 != "")
                                ka4 = UjKepUtvonal + KepMappak[i] + Path.GetFileName(ka4);

                            // Builds the SET list from the non-empty columns only, so empty
                            // picture columns are left untouched. OleDb parameters are positional,
                            // so each value joins Ertekek in the order of its ?. With ka1 and ka3
                            // filled, the clause is kep_azon1 = ?, kep_azon3 = ? and Ertekek holds
                            // ka1, then ka3. The list is never empty here, since this branch needs
                            // a non-empty ka1.
                            string ModositandoOszlopok = "";
                            List<string> Ertekek = new List<string>();
                            if (ka1 != "")
                            {
                                ModositandoOszlopok = "kep_azon1 = ?";
                                Ertekek.Add(ka1);
                            }
                            if (ka2 != "")
                            {
                                if (ModositandoOszlopok != "")
                                    ModositandoOszlopok += ", ";
                                ModositandoOszlopok = ModositandoOszlopok + "kep_azon2 = ?";
                                Ertekek.Add(ka2);
                            }
                            if (ka3 != "")
                            {
                                if (ModositandoOszlopok != "")
                                    ModositandoOszlopok += ", ";
                                ModositandoOszlopok = ModositandoOszlopok + "kep_azon3 = ?";
                                Ertekek.Add(ka3);
                            }
                            if (ka4 != "")
                            {
                                if (ModositandoOszlopok != "")
                                    ModositandoOszlopok += ", ";
                                ModositandoOszlopok = ModositandoOszlopok + "kep_azon4 = ?";
                                Ertekek.Add(ka4);
                            }
                            string Elsodleges_kulcs = "";
                            // The zene_EloadoAlbum table is matched on its own key column, and
                            // every other table on tabla_sora. In both cases the value compared is
                            // the row's tabla_sora.
                            if (MappaNevek[i] == "zene_EloadoAlbum")
                                Elsodleges_kulcs = "zene_EloadoAlbum_szamok_primaryKey";
                            else
                                Elsodleges_kulcs = "tabla_sora";

                            // Example: UPDATE dvd_filmek SET kep_azon1 = ? WHERE tabla_sora = 17.
                            ModositandoOszlopok = "UPDATE " + MappaNevek[i] + " SET " + ModositandoOszlopok + " WHERE " +
                                Elsodleges_kulcs  + " = " + tsi;

                            OleDbCommand Parancs2 = new OleDbCommand(ModositandoOszlopok);
                            Parancs2.Connection = Connection;
                            for (int k = 0; k < Ertekek.Count; k++)
                                Parancs2.Parameters.AddWithValue("?", Ertekek[k]);
                            Parancs2.ExecuteNonQuery();
                        }
                    }
                }
                
                Connection.Close();           
            }
            catch
            {
                // Any database error stops the remaining updates; rows already updated stay
                // changed.
                MessageBox.Show(lang.nyelvt[260]);
            }
        }

        /// <summary>
        /// Export mode picks a new target through the save dialog, which asks about overwriting by
        /// default. Import mode picks an existing .hmdl file. The path box is filled before
        /// torolheto is set, because filling it raises TextChanged, which clears the flag. Swapping
        /// the two lines would lose the consent given in the dialog.
        /// </summary>
        private void btnExpImpMegnyitasa_Click(object sender, EventArgs e)
        {
            if (this.Text == lang.nyelvt[174])
            {
                FileMent.Filter = "Listázó (*.hmdl)|*.hmdl";
                FileMent.DefaultExt = "*.hmdl";
                DialogResult DialogResult = FileMent.ShowDialog();
                if (DialogResult == DialogResult.OK)
                {
                    txtBxExpImpUtvonal.Text = FileMent.FileName;
                    torolheto = true;
                }
                else
                {
                    torolheto = false;
                }
            }
            else
            {
                megnyit.Filter = "Listázó (*.hmdl)|*.hmdl";
                megnyit.DefaultExt = "*.hmdl";
                // The dialog result is not checked; the box is set only when FileName names an
                // existing file.
                megnyit.ShowDialog();

                if 
                    (megnyit.FileName != "" && File.Exists(megnyit.FileName))
                    txtBxExpImpUtvonal.Text = megnyit.FileName;
            }
        }

        /// <summary>
        /// Chooses where the imported copy is written. As in the export branch above, Text is set
        /// before torolheto for the same reason.
        /// </summary>
        private void btnImpFajlHelye_Click(object sender, EventArgs e)
        {
            FileMent.Filter = "Listázó (*.hmdl)|*.hmdl";
            FileMent.DefaultExt = "*.hmdl";
            DialogResult DialogResult = FileMent.ShowDialog();
            if (DialogResult == DialogResult.OK)
            {
                txtBxImpFajlHelye.Text = FileMent.FileName;
                torolheto = true;
            }
            else
            {
                torolheto = false;
            }
        }

        /// <summary>
        /// A path ending in a separator has an empty file name. It is rejected with message 234,
        /// which names the missing field.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Path.GetFileName(txtBxExpImpUtvonal.Text) != "")
            {
                // The shared connection is closed around the copy and reopened afterwards. When
                // Import replaces olvasas.counts, the reopen opens the new working copy instead.
                olvasas.counts.Close();

                if (this.Text == lang.nyelvt[174])
                {
                    Export();
                }
                else
                {
                    Import();
                }
                olvasas.counts.Open();
            }
            else
            {
                if (this.Text == lang.nyelvt[174])
                {
                    MessageBox.Show(lang.nyelvt[234] + " (" + lang.nyelvt[231] + ")", lang.nyelvt[141]);
                }
                else
                    MessageBox.Show(lang.nyelvt[234] + " (" + lang.nyelvt[232] + ")", lang.nyelvt[141]);
            }

            // The form stays open after a failure, a refusal or a validation message, so the user
            // can correct the paths.
            if (Sikeres)
                Close();
        }

        /// <summary>
        /// Copies the open database file, olvasas.counts.DataSource, to the chosen path.
        /// Overwriting an existing file needs torolheto, either from the save dialog or from the
        /// Yes/No question here. Answering No ends without copying, and Sikeres stays false.
        /// </summary>
        private void Export()
        {
            utvonal = Path.GetDirectoryName(txtBxExpImpUtvonal.Text);
            // A missing target folder is created only after the user agrees; declining cancels the
            // export.
            if (!Directory.Exists(utvonal))
            {
                DialogResult d1;
                d1 = MessageBox.Show(lang.nyelvt[235], lang.nyelvt[141], MessageBoxButtons.YesNo);
                if (d1 == DialogResult.Yes)
                {
                    Directory.CreateDirectory(utvonal);
                    torolheto = true;
                }
                else
                    return;
            }

            if (File.Exists(txtBxExpImpUtvonal.Text))
            {
                if (torolheto == false)
                {
                    DialogResult d1;
                    d1 = MessageBox.Show(lang.nyelvt[148], lang.nyelvt[149], MessageBoxButtons.YesNo);
                    if (d1 == DialogResult.Yes)
                    {
                        torolheto = true;
                    }
                }
            }
            else
                torolheto = true;

            if (torolheto == true)
            {
                File.Copy(olvasas.counts.DataSource, txtBxExpImpUtvonal.Text, torolheto);
                // KepMasolasaUtvonalra stands as the old file path here, so the picture folders
                // are looked up beside it rather than beside the database file.
                if (chkBxExpImpKepekMenteseVisszaallitasa.Checked && files.files.KepMasolasaUtvonalra != "")
                    KepekUtvonalanakBeallitasa(files.files.KepMasolasaUtvonalra, txtBxExpImpUtvonal.Text);
                if (chkBxExpImpBeallitasok.Checked)
                {
                    // settings.ini is written next to the exported file, which is where Import
                    // looks for it.
                    if (File.Exists(utvonal + "\\settings.ini"))
                        File.Delete(utvonal + "\\settings.ini");
                    files.files.SaveSettings(utvonal + "\\settings.ini");
                }
                MessageBox.Show(lang.nyelvt[192] + "!");
                // Cleared so that the next export asks again.
                torolheto = false;
                Sikeres = true;
            }
        }

        /// <summary>
        /// Copies the chosen .hmdl file to a new working path and, if asked, takes over its
        /// pictures and settings. The checks run in order: source and target must differ (236), the
        /// target must be filled (158), the source must exist (140), the target folder must exist
        /// or be created, and the target must have a file name. Only then is the file copied, with
        /// the same overwrite rule as Export.
        /// </summary>
        private void Import()
        {
            utvonal = Path.GetDirectoryName(txtBxExpImpUtvonal.Text);
            if (txtBxExpImpUtvonal.Text != txtBxImpFajlHelye.Text)
            {
                if (txtBxImpFajlHelye.Text != "")
                {
                    if (File.Exists(txtBxExpImpUtvonal.Text)) //.hmdl
                    {
                        utvonal = Path.GetDirectoryName(txtBxImpFajlHelye.Text);
                        if (!Directory.Exists(utvonal) && utvonal != null)
                        {
                            DialogResult d1;
                            d1 = MessageBox.Show(lang.nyelvt[235], lang.nyelvt[141], MessageBoxButtons.YesNo);
                            if (d1 == DialogResult.Yes)
                            {
                                Directory.CreateDirectory(utvonal);
                            }
                            else
                                return;
                        }

                        if (Path.GetFileName(txtBxImpFajlHelye.Text) != "")
                        {
                            if (Path.GetExtension(Path.GetFileName(txtBxImpFajlHelye.Text)) == "")
                            {
                                // Appending the extension changes the text and raises TextChanged,
                                // which clears torolheto. An existing file with the new name is
                                // therefore confirmed again below.
                                txtBxImpFajlHelye.Text += ".hmdl";
                            }

                            string hova = Path.GetDirectoryName(txtBxImpFajlHelye.Text);

                            if (File.Exists(txtBxImpFajlHelye.Text)) //.hmdl
                            {
                                if (torolheto == false)
                                {
                                    DialogResult d1;
                                    d1 = MessageBox.Show(lang.nyelvt[148], lang.nyelvt[149], MessageBoxButtons.YesNo);
                                    if (d1 == DialogResult.Yes)
                                    {
                                        torolheto = true;
                                    }
                                }
                            }
                            else
                                torolheto = true;
                        }
                        else
                        {
                            MessageBox.Show(lang.nyelvt[234] + " (" + lang.nyelvt[233] + ")", lang.nyelvt[141]);
                            torolheto = false;
                        }

                        if (torolheto == true)
                        {
                            // Unlike Export, pictures move from beside the source file to beside
                            // the new copy, and the check box is the only condition.
                            File.Copy(txtBxExpImpUtvonal.Text, txtBxImpFajlHelye.Text, torolheto);
                            if (chkBxExpImpKepekMenteseVisszaallitasa.Checked)
                                KepekUtvonalanakBeallitasa(txtBxExpImpUtvonal.Text, txtBxImpFajlHelye.Text);
                            torolheto = false;

                            if (chkBxExpImpBeallitasok.Checked)
                            {
                                // settings.ini is looked up beside the source file, where Export
                                // places it.
                                utvonal = Path.GetDirectoryName(txtBxExpImpUtvonal.Text);
                                if (File.Exists(utvonal + "\\settings.ini"))
                                {
                                    files.files.ReadSettings(utvonal + "\\settings.ini", true);
                                }
                                // Only when settings are imported does the working database switch
                                // to the copy. The copy becomes the last opened file and
                                // olvasas.counts is pointed at it. Without this branch,
                                // olvasas.counts keeps its old file.
                                files.files.UtoljaraMegnyitott = txtBxImpFajlHelye.Text;
                                files.files.SaveSettings("");
                                Abo.Properties.Settings.Default.Save();
                                olvasas.counts = new System.Data.OleDb.OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
                                files.files.ImportFile = true;
                            }

                            MessageBox.Show(lang.nyelvt[191] + "!");
                            Sikeres = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(lang.nyelvt[140], lang.nyelvt[141]);
                    }
                }
                else
                {
                    MessageBox.Show(lang.nyelvt[158] + " (" + lblImpFajlHelye.Text + ")", lang.nyelvt[158] + "!");
                }
            }
            else
            {
                MessageBox.Show(lang.nyelvt[236], lang.nyelvt[141] + "!");
            }
        }

        /// <summary>
        /// Shared by both path boxes. Any change to either, typed or set by code, withdraws the
        /// overwrite consent held in torolheto.
        /// </summary>
        private void txtBxExpImpUtvonal_TextChanged(object sender, EventArgs e)
        {
            torolheto = false;
        }

        /// <summary>
        /// Escape closes the form from any control, before the focused control sees the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same key, so the flag set here decides whether
        /// export_import_KeyPress swallows the character. Top-row digits, numpad digits and
        /// Backspace pass; every other key sets the flag.
        /// </summary>
        private void export_import_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
            {
                if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        nonNumberEntered = true;
                    }
                }
            }
        }

        private void export_import_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered == true)
            {
                // Setting Handled stops the character from being passed on.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks a path box when it loses focus, unless the box is empty. PathCheck gets the box
        /// text and a mode label: "export" for either box in export mode, otherwise the box's own
        /// name. On failure, the code returned in ertek1 is also the language index of the message
        /// shown, and the box gets ErrorColor.
        /// </summary>
        private void txtBx_Leave(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text != "")
            {
                string Checkoutput = "";
                
                int ertek1 = 0;
                string ertek2 = "";

                if (this.Text == lang.nyelvt[174])
                {
                    Checkoutput = "export";
                }
                else
                {
                    if ((sender as TextBox).Name == txtBxExpImpUtvonal.Name)
                        Checkoutput = "txtBxExpImpUtvonal";
                    else
                        Checkoutput = "txtBxImpFajlHelye";
                }
            
                bool b = files.files.PathCheck((sender as TextBox).Text, Checkoutput, out ertek1, out ertek2);
                    if (b == false)
                {
                    (sender as TextBox).BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
                    if (ertek1 == 261)
                        MessageBox.Show(lang.nyelvt[261]);
                    else if(ertek1 == 231)
                        MessageBox.Show(lang.nyelvt[234] + ":\n" + lang.nyelvt[231], lang.nyelvt[141]);
                    else if (ertek1 == 232)
                        MessageBox.Show(lang.nyelvt[234] + ":\n" + lang.nyelvt[232], lang.nyelvt[141]);
                    else if(ertek1 == 233)
                        MessageBox.Show(lang.nyelvt[234] + ":\n" + lang.nyelvt[233], lang.nyelvt[141]);
                }
                else
                {
                    // On success, a non-empty ertek2 replaces the text, which raises TextChanged
                    // and clears torolheto. The normal back color returns only when ertek1 is 0,
                    // so after a success with another code the box keeps its earlier color.
                    if (ertek2 != "")
                        (sender as TextBox).Text = ertek2;

                    if (ertek1 == 0)
                        (sender as TextBox).BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                }
            }
        }
    }
} 
