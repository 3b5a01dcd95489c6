/*
 * Prepares the catalogue's main window. The constructor fixes the working folder, deletes leftover
 * files with old-style extensions, reads settings and shows an optional splash screen. It then
 * opens the shared counts connection to the requested or last-opened catalogue file, falling back
 * to a local copy, and brings that file's schema up to date using the number stored in its verzio
 * table. The Load handler selects the saved tab, records component versions and creates the Update
 * and Themes folders. It then gathers theme names, writes update info and fits the saved window
 * geometry to the virtual screen. Settings and paths are shared through the static files.files
 * members.
 */
using Conv;
using MediaInfoLib;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Abo;
using files;

namespace Listazo
{
    public partial class olvasas : Form
    {
        /// <summary>
        /// Fields for the window's menus, toolbars, tabs, grids and option buttons; the constructor
        /// calls InitializeComponent before it sets any of their properties, so they must exist by
        /// then.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuFajl;
        private ToolStripMenuItem uj;
        private ToolStripMenuItem megnyitas;
        private ToolStripMenuItem mentesMasNeven;
        private ToolStripMenuItem kilepes;
        private ToolStripMenuItem MenuSzerkeszt;
        private ToolStripMenuItem adatbevitel;
        private ToolStripMenuItem szerkesztes;
        private ToolStripMenuItem adatTorles;
        private ToolStripMenuItem konvertalas;
        private ToolStripMenuItem MenuNyelv;
        private ToolStripMenuItem MenuBeallitasok;
        private ToolStripMenuItem MenuSugo;
        private ToolStripMenuItem sugo;
        private ToolStripMenuItem frissites;
        private ToolStripMenuItem nevjegy;
        private ToolStrip IkonToolBar;
        private ToolStripButton btnUjLista;
        private ToolStripButton btnListaMegnyitas;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnUjAdat;
        private ToolStripButton btnAdatSzerkesztes;
        private ToolStripButton btnAdatTorles;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnBeallitasok;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnKilepesGomb;
        private TabControl tbCtrlOlvasas;
        private TabPage zeneiAlbum;
        private TabPage zeneiVal;
        private Label lbltalalat_van;
        private DataGridView zeneiAlbumListBox2;
        private DataGridView zeneiAlbumListBox1;
        private Label lblalbum;
        private Label lbleloado;
        private TabPage Film;
        private TabPage XXXFilm;
        private TabPage Sori;
        private TabPage games;
        private TabPage progs;
        private TabPage vhs;
        private TabPage konyv;
        private TabPage bakelit;
        private TabPage egyedi;
        private ToolStrip KeresesToolbar;
        private ToolStripLabel lblKereses;
        private ToolStripTextBox txtBxKeresoMezo;
        private ToolStripLabel lblTartalmazza;
        private ToolStripComboBox cmbBxKeresesOszlopban;
        private DataGridView ValogatasdataGridView;
        private DataGridView dgvFilmek;
        private DataGridView dgvXXXFilm;
        private DataGridView dgvSorozat;
        private DataGridView dgvGames;
        private DataGridView dgvProgs;
        private DataGridView dgvVHS;
        private DataGridView dgvKonyv;
        private DataGridView dgvBakelit;
        private DataGridView dgvEgyedi;
        private System.Windows.Forms.GroupBox FilmTipusa;
        private System.Windows.Forms.RadioButton rdBtnHD;
        private System.Windows.Forms.RadioButton rdBtnDVD;
        private GroupBox XXXTipus;
        private System.Windows.Forms.RadioButton rdBtnXXXHD;
        private System.Windows.Forms.RadioButton rdBtnXXXFilm;
        private GroupBox SoriTipusa;
        private System.Windows.Forms.RadioButton rdBtnHDSori;
        private System.Windows.Forms.RadioButton rdBtnSori;
        private ToolStripMenuItem MenuKatalogus;
        private ToolStripMenuItem MenuKatalogusImport;
        private ToolStripMenuItem MenuKatalogusExport;
        private System.Windows.Forms.RadioButton rdBtnDivX;
        private System.Windows.Forms.RadioButton rdBtnXXXDivX;
        private System.Windows.Forms.RadioButton rdBtnDivXSori;
        private System.Windows.Forms.Label lblEgyeniTablaKivalasztasa;
        private System.Windows.Forms.ComboBox cmbBxEgyeniTablaKivalasztasa;
        private ToolStripMenuItem tamogatas;
        private RadioButton rdBtnUHD;
        private RadioButton rdBtnXXXUHD;
        private RadioButton rdBtnUHDSori;
        private TabPage Ekonyv;
        private DataGridView dgvEKonyv;
        private ImageList IconImg;

        private string utvonal = "";
        private string Feltetelek = "";
        private int osszesFolyamat = 0;
        private bool fulvaltas = false;
        private bool albumkereses = true;
        private string kivalasztottDGW = "";
        /// <summary>
        /// Thirty slots, each starting as an empty string rather than null.
        /// </summary>
        private string[] SzerkeszteshezTombAtadas = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Five slots, each starting as an empty string.
        /// </summary>
        private string[] EgyeniOszlopAdatok = new string[] { "", "", "", "", "" };
        private int OszlopokSzama = 0;
        /// <summary>
        /// Twenty slots, each starting as an empty string.
        /// </summary>
        private string[] Oszlopnevek = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private string OszlopNevekOsszerakasa = "";
        private string EgyeniKeresesOszlopnevek = "";
        private bool ViewDatas = false;
        private int nyelvKlikk = 0;
        private bool filmekRadioButton = true;
        /// <summary>
        /// Minimum row height in pixels that the constructor gives to every grid's row template; as
        /// a byte it is limited to 0–255.
        /// </summary>
        private byte RowMinimumHeight = 22;
        private byte ColumnMinimumWidth = 50;
        private bool nonNumberEntered = false;
        private string txtBxSearch = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters: aktualisKonyvtar must be set before OldFajlokTorlese and
        /// ReadSettings, which build their paths from it, and counts must be open before the
        /// version check runs.
        /// </summary>
        public olvasas()
        {
            // A Designer támogatásához szükséges hívás.
            InitializeComponent();
            // InitializeComponent után kell elhelyezni

            if (files.files.aktualisKonyvtar == "")
            {
                // The executable's folder is used only when no working folder has been set yet.
                files.files.aktualisKonyvtar = Path.GetDirectoryName(Application.ExecutablePath);
            }

            OldFajlokTorlese();
            // The settings path is the working folder, then formatumSplitter, then settings.ini.
            files.files.ReadSettings(files.files.aktualisKonyvtar + files.files.formatumSplitter + "settings.ini", true);
            
            //SplashScreen
            if (files.files.SplashScreenShow)
            {
                // ShowDialog blocks, so the rest of construction waits until the splash window
                // closes.
                SplashScreen frm = new SplashScreen();
                frm.ShowDialog();
            }

            lang.orszag();

            // The help menu item starts disabled.
            sugo.Enabled = false;

            // The default value of the radio buttons where the film options are
            rdBtnDVD.Checked = true;
            rdBtnXXXFilm.Checked = true;
            rdBtnSori.Checked = true;

            lang.ElerhetoNyelvekBeolvasas();
            NyelvBeallit();
            NyelviListaBeallit();

            // Places the combo box 20 pixels right of the label's right edge, keeping its own Y.
            // For example, a label at X 10 that is 120 wide puts the box at X 150.
            cmbBxEgyeniTablaKivalasztasa.Location = new Point(lblEgyeniTablaKivalasztasa.Location.X + lblEgyeniTablaKivalasztasa.Width + 20, cmbBxEgyeniTablaKivalasztasa.Location.Y);
            // The toolbar lays the search box out at its text box's preferred width, which Mono
            // gives as 0 for an empty box, so the box gets a minimum width.
            txtBxKeresoMezo.TextBox.MinimumSize = new Size(200, 0);

            try
            {
                // With no file requested, the last-opened path stays as it is; otherwise the
                // requested file becomes the last-opened one, so it is also what the window title
                // shows later.
                if (files.files.Megnyitando == "")
                    File.Exists(files.files.UtoljaraMegnyitott);
                else
                    files.files.UtoljaraMegnyitott = files.files.Megnyitando;

                // The connection string is the DBadatok prefix with the file path appended; any
                // exception while building or opening it sends control to the fallback below.
                counts = new OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
                counts.Open();
            }
            // Ha hibát talál, akkor létrehozza a fájlt a mentett konyvtarból es megnyitja azt.
            catch
            {
                // An existing Listazo.hmdl in the program folder is reused; otherwise it is first
                // copied from mpt.hmdl. Exceptions in this block are not caught here, so they
                // leave the constructor.
                if (File.Exists(files.files.aktualisKonyvtar + "\\Listazo.hmdl"))
                {
                    files.files.UtoljaraMegnyitott = files.files.aktualisKonyvtar + "\\Listazo.hmdl";
                }
                else
                {
                    File.Copy(files.files.aktualisKonyvtar + "\\mpt.hmdl", files.files.aktualisKonyvtar + "\\Listazo.hmdl");
                    files.files.UtoljaraMegnyitott = files.files.aktualisKonyvtar + "\\Listazo.hmdl";
                }
                counts = new OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
                counts.Open();
            }

            // Runs on the freshly opened counts connection and may change the file's tables before
            // any grid reads them.
            NyilvantartasFajlVerzioEllenorzes();
            // Title is the language string at index 1, a space, then the full path of the open
            // file.
            this.Text = lang.nyelvt[1] + " " + files.files.UtoljaraMegnyitott;

            //Datagridview sorainak minimum magassága
            zeneiAlbumListBox1.RowTemplate.MinimumHeight = RowMinimumHeight;
            zeneiAlbumListBox2.RowTemplate.MinimumHeight = RowMinimumHeight;
            ValogatasdataGridView.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvFilmek.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvXXXFilm.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvSorozat.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvGames.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvProgs.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvVHS.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvKonyv.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvEKonyv.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvBakelit.RowTemplate.MinimumHeight = RowMinimumHeight;
            dgvEgyedi.RowTemplate.MinimumHeight = RowMinimumHeight;
        }

        //Combobox legördülő listájának szélessége.
        private int DropDownWidth(ToolStripComboBox myCombo)
        {
            int maxWidth = 0;
            int temp = 0;

            foreach (var obj in myCombo.Items)
            {
                temp = TextRenderer.MeasureText(obj.ToString(), myCombo.Font).Width;

                if (temp > maxWidth)
                {
                    maxWidth = temp;
                }
            }
            return maxWidth;
        }

        //Régi fájlok törlése
        private void OldFajlokTorlese()
        {
            // Directory.GetFiles throws if the folder is missing, and that exception is not caught
            // in this method.
            string[] fajlok = Directory.GetFiles(files.files.aktualisKonyvtar);

            foreach (string fajl in fajlok)
            {
                try
                {
                    // The extension test is exact and case-sensitive: "Listazo.exe_old" gives
                    // ".exe_old" and is deleted, while "Listazo.EXE_OLD" is kept.
                    if (Path.GetExtension(fajl) == ".old" || Path.GetExtension(fajl) == ".dll_old" || Path.GetExtension(fajl) == ".exe_old"
                        || Path.GetExtension(fajl) == ".hmdl_old")
                    {
                        string filename = Path.GetFileName(fajl);
                        File.Delete(files.files.aktualisKonyvtar + "\\" + filename);
                    }
                }
                catch { }
            }
            // The lang subfolder must exist, or GetFiles throws here.
            fajlok = Directory.GetFiles(files.files.aktualisKonyvtar + "\\lang\\");

            foreach (string fajl in fajlok)
            {
                try
                {
                    if (Path.GetExtension(fajl) == ".old" || Path.GetExtension(fajl) == ".lng_old")
                    {
                        string filename = Path.GetFileName(fajl);
                        File.Delete(files.files.aktualisKonyvtar + "\\lang\\" + filename);
                    }
                }
                catch { }
            }
        }

        // Ellenőrzi megvan e a HMDL fájl verziójában lévő adat, ha akkor nem ellenőrzi a fájlt.
        private void NyilvantartasFajlVerzioEllenorzes()
        {
            // Upgrades the open file one version step at a time. Version 0 is raised to 11, and 11
            // is raised to 12 in the same call, so a version-0 file ends at 12. A file already at
            // 12 or any other number is left unchanged.
            OleDbCommand database_command = null;
            OleDbDataReader data_reader = null;
            OleDbCommand command = null;

            int ordinal = 0;

            try
            {
                // Reads every row of verzio; each row overwrites the version, so the last row read
                // wins. A missing table or a non-numeric value throws and lands in the catch.
                database_command = new OleDbCommand("SELECT verzio FROM verzio", counts);
                
                data_reader = database_command.ExecuteReader();
                ordinal = data_reader.GetOrdinal("verzio");
                while (data_reader.Read())
                {
                    files.files.HMDLFajlVerzio = short.Parse(data_reader.GetValue(ordinal).ToString());
                }
            }
            catch
            {
                // Reached when the query fails, for instance when the table is missing: such a
                // file is version 0, whatever file was open before.
                files.files.HMDLFajlVerzio = 0;
                // Creates an empty verzio table so the version-0 upgrade below has one to drop and
                // recreate.
                command = new OleDbCommand("CREATE TABLE verzio (verzio string(20), azonosito string(3))");
                command.Connection = counts;
                command.ExecuteNonQuery();
            }

            // Closing the connection also releases the reader left open above; an OleDb connection
            // allows one open reader, and the ALTER and CREATE commands below need the connection
            // free.
            counts.Close();
            counts.Open();

            // Each step has its own try, so a step that fails, for example because the column or
            // table already exists, does not stop the steps after it.
            if (files.files.HMDLFajlVerzio == 0)
            {
                try
                {
                    command = new OleDbCommand("ALTER TABLE konyv ADD olvasva string(20)");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    // The UHD film, adult UHD film and UHD series tables use the same columns as
                    // their other film and series counterparts, with tabla_sora as an
                    // autoincrement key.
                    command = new OleDbCommand("CREATE TABLE UHD_filmek (tabla_sora autoincrement, cim string (100), eredeti_cim string (100), nyelv string (100), felirat string (100), hossz DateTime, stilus string (100), felbontas string (50), diszk_kod string (50), db_dvd string (5), kolcson string (100), tulaj string (100), hely_azon string (100), iro string (100), szereplok string, rendezte string (100), tortenet Memo, VideoCodec string (50), HangCodec string (50), meret string (50), kep_azon1 Memo, kep_azon2 Memo, kep_azon3 Memo, kep_azon4 Memo)");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    command = new OleDbCommand("CREATE TABLE Felnott_UHD_filmek (tabla_sora autoincrement, cim string (100), eredeti_cim string (100), nyelv string (100), felirat string (100), hossz DateTime, stilus string (100), felbontas string (50), diszk_kod string (50), db_dvd string (5), kolcson string (100), tulaj string (100), hely_azon string (100), iro string (100), szereplok string, rendezte string (100), tortenet Memo, VideoCodec string (50), HangCodec string (50), meret string (50), kep_azon1 Memo, kep_azon2 Memo, kep_azon3 Memo, kep_azon4 Memo)");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    command = new OleDbCommand("CREATE TABLE UHD_sorozatok (tabla_sora autoincrement, sorozat_cime string (100), sorozat_eredeti_cime string (100), resz_cime string (100), resz_eredeti_cime string (100), nyelv string (100), felirat string (100), hossz DateTime, stilus string (100), felbontas string (50), diszk_kod string (50), db_dvd string (5), kolcson string (100), tulaj string (100), hely_azon string (100), iro string (100), szereplok string, rendezte string (100), tortenet Memo, VideoCodec string (50), HangCodec string (50), meret string (50), kep_azon1 Memo, kep_azon2 Memo, kep_azon3 Memo, kep_azon4 Memo)");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    command = new OleDbCommand("CREATE TABLE Ebooks (tabla_sora autoincrement,  iro string (200), cim string (100), eredeti_cim string (100), nyelv string (100), oldal string(10), kiadas_eve string (4), sorozat_resze string (100), stilus string (50), kolcson string (50), tulaj string (50), hely_azon string (50), tortenet Memo, szereplok string, olvasva string(20), kep_azon1 Memo, kep_azon2 Memo)");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                    // Drop, recreate and insert leave verzio with exactly one row: 11 keyed by
                    // azonosito 'ver', the key that the version-12 update below matches.
                    command = new OleDbCommand("DROP TABLE verzio");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                    command = new OleDbCommand("CREATE TABLE verzio (verzio string(20), azonosito string(3))");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                    command = new OleDbCommand("INSERT INTO verzio (verzio, azonosito) VALUES (11, 'ver')");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }

                // Set in memory regardless of whether the insert succeeded, so the version-11
                // block below runs in this same call.
                files.files.HMDLFajlVerzio = 11;
            }

            // Adds PG and CreatedDate to each of the seventeen listed tables; a table that already
            // has the columns, or does not exist, throws, and the error is ignored.
            if (files.files.HMDLFajlVerzio == 11)
            {
                string[] tablaNev = { "zene_EloadoAlbum", "zene_Valogatasok", "dvd_filmek", "divx_filmek",
            "BD_filmek", "UHD_filmek", "FelnottDVDfilmek", "FelnottDivXFilmek", "FelnottBDfilmek", "Felnott_UHD_filmek", "dvd_sorozatok",
            "divx_sorozatok", "BD_sorozatok", "UHD_sorozatok",
            "VHS_filmek","games","bakelit"};

                int Sorszam = 0;

                while (Sorszam < tablaNev.Length)
                {
                    try
                    {
                        command = new OleDbCommand("ALTER TABLE " + tablaNev[Sorszam] + " ADD PG byte, CreatedDate string (4)");
                        command.Connection = counts;
                        command.ExecuteNonQuery();
                    }
                    catch { }
                    Sorszam++;
                }

                //Verzio modositas végén upadtelni a verzió számát!
                try
                {
                    // Only the row with azonosito 'ver' is updated; a verzio table written without
                    // that key keeps its old number on disk even though the in-memory value
                    // becomes 12.
                    command = new OleDbCommand("UPDATE verzio SET verzio = 12 WHERE azonosito = 'ver'");
                    command.Connection = counts;
                    command.ExecuteNonQuery();
                }
                catch { }
                files.files.HMDLFajlVerzio = 12;
            }
        }

        //Ez a metódus akkor fut le, amikor a felvlétm már betöltött.
        private void Listazo_Load(object sender, EventArgs e)
        {
            // Assigning the index the tab control already has raises no SelectedIndexChanged
            // event.
            tbCtrlOlvasas.SelectedIndex = files.files.AktivLap;

            // For tab 0 the index usually does not change, so the handler is called directly to
            // fill that tab, with null event args.
            if (files.files.AktivLap == 0) tabControl1_SelectedIndexChanged(this, null);

            lbleloado.Visible = false;
            lblalbum.Visible = false;

            // These defaults are set again here, repeating the values set in the constructor.
            rdBtnDVD.Checked = true; 
            rdBtnXXXFilm.Checked = true;
            rdBtnSori.Checked = true;

            files.files.AboutVerzio = About.Verzio();
            files.files.ConvVerzio = Conv.Conv.Verzio();
            files.files.LangVerzio = lang.Verzio();
            files.files.ListazoVerzio = Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();
            files.files.UpVerzio = MediaCatalog.MediaEntryForm.Verzio();
  
            // A MediaInfo instance is opened only to read its version string and is closed
            // straight away.
            MediaInfo mediainfo = new MediaInfo();
            files.files.MediaInfoVerzio = mediainfo.Option("Info_Version").ToString();

            mediainfo.Close();

            try
            {
                if (!Directory.Exists(files.files.aktualisKonyvtar + "/Update")) Directory.CreateDirectory(files.files.aktualisKonyvtar + "/Update");
                if (!Directory.Exists(files.files.aktualisKonyvtar + "/Themes")) Directory.CreateDirectory(files.files.aktualisKonyvtar + "/Themes");
                // Theme names are the .lth files' names without folder or extension:
                // ".../Themes/Dark.lth" becomes "Dark".
                files.files.Themes = Directory.GetFiles(files.files.aktualisKonyvtar + "\\Themes\\", "*.lth");
                for (int emptyth = 0; emptyth < files.files.Themes.Length; emptyth++)
                {
                    files.files.Themes[emptyth] = Path.GetFileNameWithoutExtension(files.files.Themes[emptyth]);
                }
                // A final release writes its file info to version.ini; any other build writes to
                // betaversion.ini.
                if (files.files.VeglegesVerzio) { files.files.WriteUpdateFileInfo("version.ini"); }
                else { files.files.WriteUpdateFileInfo("betaversion.ini"); }
            }

            catch (Exception exe)
            {
                // Any folder or file error in this block is shown with the full exception text,
                // and loading continues afterwards.
                MessageBox.Show("The file could not be write: " + exe.ToString());
            }


            //Form méreteinek beállítása a setting.ini fájl alapján
            //Ha mindegyik 0, akor nem a fájl nem létezik és beállítja emberi érthetőbbre.
            if (files.files.MWPX == 0 & files.files.MWPY == 0 && files.files.MWWidth == 0 && files.files.MWHeight == 0)
                StartPosition = FormStartPosition.CenterScreen;
            //Ha a settings.ini X koordináta paraméterének az értéke nagyobb mint a PCN éki létező desktop
            //méretei akkor kivanja az X koordánáta beállítást a megelő képernyőstől, ha nem akkor beállítja.
            else
            {
                // A saved X beyond the virtual screen is shifted left by one screen width. With a
                // width of 1920 and X 2500, the new X is 580.
                if (SystemInformation.VirtualScreen.Width < files.files.MWPX)
                    files.files.MWPX -= SystemInformation.VirtualScreen.Width;
                //Ha a beállított szélesség nagyobb mint a képerny szélessége. lehet NoteBook!
                if (files.files.MWWidth > SystemInformation.VirtualScreen.Width)
                {
                    files.files.MWPX = 0;
                    files.files.MWWidth = SystemInformation.VirtualScreen.Width;
                }
                //Ha a kezdő pozíció és a szélessége együtt nagyobb, mint a képernyő felbontása, akkor a
                //beállítás után a kezdőpozíció úgy lesz beállítva, hogy kezdőpozíció+szeségesség= képrenyőfelbonstás legyen.
                else if (files.files.MWPX + files.files.MWWidth > SystemInformation.VirtualScreen.Width)
                    files.files.MWPX = SystemInformation.VirtualScreen.Width - files.files.MWWidth;

                this.Location = new System.Drawing.Point(files.files.MWPX, files.files.MWPY);
                this.Width = files.files.MWWidth;
                this.Height = files.files.MWHeight;
            }


            // Any FullScreen value other than the three names shown falls through to centring.
            if (files.files.FullScreen == "Normal") this.WindowState = FormWindowState.Normal;
            else if (files.files.FullScreen == "Maximized") this.WindowState = FormWindowState.Maximized;
            else if (files.files.FullScreen == "Minimized") this.WindowState = FormWindowState.Minimized;
            else this.StartPosition = FormStartPosition.CenterScreen;
            
            // Colours are applied last, after the tab, size and window state are set.
            SetColors();

        }
    }
}
