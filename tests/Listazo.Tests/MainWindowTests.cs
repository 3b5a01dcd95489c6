/*
 * Starts the real main window (olvasas) in a program folder of its own and drives it like a user,
 * with Windows Forms timers keeping control while dialogs block. ProgramMappa prepares the folder
 * and resets the static files.files state, which persists between tests in one process. Inditas
 * shows the window, Ablakkal and Fajlvalasztassal answer modal dialogs from a timer tick, and
 * Bezaras closes the window. Private fields and handlers are reached by reflection through M, Katt
 * and Esemeny, while Sql and Sorok write and read the catalogue file directly over OleDb. The
 * tests cover start and exit, upgrading an old catalogue, browsing and searching every tab,
 * entering a film, and switching language.
 */
extern alias sysdata;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MediaCatalog;
using Xunit;
using DataTable = sysdata::System.Data.DataTable;

namespace Listazo.Tests
{
    /// <summary>The main window as Program.Main starts it, in a program folder of its own.</summary>
    public partial class MainWindowTests
    {
        /// <summary>
        /// These binding flags reach the designer's private control fields and private event
        /// handlers, as well as public instance members.
        /// </summary>
        const BindingFlags Rejtett = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A program folder with what the start needs, and the program's static state reset.</summary>
        static string ProgramMappa(string beallitasok = "[Settings]\r\nShowSplashScreen=False\r\n")
        {
            // The lang files and the two templates are copied from the test output folder, since
            // the start looks for them next to its settings.
            string ki = TestHelper.KimenetiKonyvtar();
            string dir = TestHelper.UjProgramKonyvtar();
            Directory.CreateDirectory(Path.Combine(dir, "lang"));
            foreach (string lng in Directory.GetFiles(Path.Combine(ki, "lang")))
                File.Copy(lng, Path.Combine(dir, "lang", Path.GetFileName(lng)));
            // mpt.hmdl is the template the tests copy into working lists, and callenex.hmdl is the
            // one the old-catalogue and new-list test relies on.
            File.Copy(Path.Combine(ki, "mpt.hmdl"), Path.Combine(dir, "mpt.hmdl"));
            File.Copy(Path.Combine(ki, "callenex.hmdl"), Path.Combine(dir, "callenex.hmdl"));
            // By default the splash screen is turned off so no extra window opens. Passing ""
            // gives an empty settings.ini, with no LastFile.
            File.WriteAllText(Path.Combine(dir, "settings.ini"), beallitasok);
            // Every static field below would otherwise keep the values of the previous test in the
            // same process.
            files.files.UtoljaraMegnyitott = "";
            files.files.Megnyitando = "";
            files.files.HMDLFajlVerzio = 0;
            files.files.nyelvezet = "HU_magyar";
            files.files.AktivLap = 0;
            files.files.MWPX = files.files.MWPY = files.files.MWWidth = files.files.MWHeight = 0;
            files.files.FullScreen = "";
            files.files.UjAdatKlikk = false;
            files.files.SplashScreenShow = true;
            files.files.FelvitelAzonosFulon = true;
            // A fresh empty array makes the start rebuild the language list from this folder's
            // lang files.
            files.files.ElerhetoNyelvek = new string[files.files.ElerhetoNyelvekMaxSzama];
            return dir;
        }

        static olvasas Inditas()
        {
            var ablak = new olvasas();
            ablak.Show();
            // DoEvents lets the load and shown handlers finish before the test reads controls.
            Application.DoEvents();
            return ablak;
        }

        /// <summary>
        /// Closing the main window ends the application (Application.Exit posts a quit message);
        /// a short modal window takes that message, so that the next test's dialogs run.
        /// </summary>
        static void Bezaras(Action bezaras)
        {
            bezaras();
            var ures = new Form { ShowInTaskbar = false };
            // The timer closes the empty form after 300 ms, so ShowDialog also returns when no
            // quit message is waiting.
            var idozito = new Timer { Interval = 300 };
            idozito.Tick += (s, e) => ures.Close();
            idozito.Start();
            ures.ShowDialog();
            idozito.Stop();
        }

        /// <summary>
        /// GetField returns null for a wrong name, so a misspelled field fails with a
        /// NullReferenceException, while a wrong T fails the cast.
        /// </summary>
        static T M<T>(object f, string nev) { return (T)f.GetType().GetField(nev, Rejtett).GetValue(f); }

        /// <summary>
        /// PerformClick raises the item's Click, so a menu command runs without opening its menu.
        /// </summary>
        static void Katt(object f, string menu) { M<ToolStripItem>(f, menu).PerformClick(); }

        /// <summary>Runs a call that opens a modal window of type T and lets kezelo work it.</summary>
        internal static void Ablakkal<T>(Action<T> kezelo, Action hivas) where T : Form
        {
            // kesz keeps a later tick from handling the window a second time after the handler has
            // run.
            bool kesz = false;
            var idozito = new Timer { Interval = 150 };
            // A Windows Forms timer ticks on the UI thread, including inside the nested message
            // loop of the ShowDialog that hivas blocks in, so kezelo works the dialog while the
            // call is still waiting.
            idozito.Tick += (s, e) =>
            {
                // Only a visible form of type T is taken, so a closed or hidden instance still
                // listed in OpenForms is skipped.
                T ablak = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible);
                if (ablak != null && !kesz)
                {
                    kesz = true;
                    // The timer is stopped before kezelo runs, because kezelo may itself start
                    // another Ablakkal with its own timer.
                    idozito.Stop();
                    kezelo(ablak);
                }
            };
            idozito.Start();
            // hivas returns once kezelo has closed the dialog. If no dialog opened, hivas returns
            // anyway and the Assert reports it.
            try { hivas(); } finally { idozito.Stop(); }
            Assert.True(kesz, typeof(T).Name + " did not open");
        }

        /// <summary>Runs a call that shows a file dialog, and types fajl into it (null: cancels it).</summary>
        static void Fajlvalasztassal(string fajl, Action hivas)
        {
            bool kesz = false;
            var idozito = new Timer { Interval = 150 };
            idozito.Tick += (s, e) =>
            {
                // The file dialog is found by its runtime form type name and not by a public type.
                Form ablak = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (ablak != null && !kesz)
                {
                    kesz = true;
                    // The form's owner field leads to the FileDialog object, whose private name
                    // box and buttons are then used.
                    object dialogus = ablak.GetType().GetField("owner", Rejtett).GetValue(ablak);
                    Type t = typeof(FileDialog);
                    if (fajl != null)
                        ((ComboBox)t.GetField("fileNameComboBox", Rejtett).GetValue(dialogus)).Text = fajl;
                    ((Button)t.GetField(fajl == null ? "cancelButton" : "openSaveButton", Rejtett).GetValue(dialogus)).PerformClick();
                }
            };
            idozito.Start();
            try { hivas(); } finally { idozito.Stop(); }
            Assert.True(kesz, "no file dialog");
        }

        static DataTable Sorok(string lista, string sql)
        {
            var dt = new DataTable();
            // DataAdapter.Fill opens the connection itself and closes it again afterwards, so the
            // catalogue is read without going through the window.
            new OleDbDataAdapter(sql, new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            return dt;
        }

        /// <summary>
        /// The result label shows the row count as "n találat", for example "1 találat".
        /// </summary>
        static string Talalat(olvasas ablak) { return M<Label>(ablak, "lbltalalat_van").Text; }

        [Fact]
        public void StartOnANewCatalogueThenExitKeepsWindowAndTab()
        {
            // With an empty settings.ini the start has no LastFile, so it creates Listazo.hmdl in
            // the program folder and opens it.
            string dir = ProgramMappa("");
            olvasas ablak = Inditas();
            string lista = Path.Combine(dir, "Listazo.hmdl");
            Assert.True(File.Exists(lista));
            Assert.Equal("Listázó " + dir + "\\Listazo.hmdl", ablak.Text);
            Assert.Equal("0 találat", Talalat(ablak));
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 2;
            ablak.Size = new System.Drawing.Size(900, 600);
            // The exit menu item saves the window size, the tab and the last file before the
            // window is disposed.
            Bezaras(() => Katt(ablak, "kilepes"));
            Assert.True(ablak.IsDisposed);

            string ini = File.ReadAllText(Path.Combine(dir, "settings.ini"));
            // The key is written as WindowWith, and the check uses that exact spelling.
            Assert.Contains("WindowWith=900", ini);
            Assert.Contains("LastTab=2", ini);
            Assert.Contains("LastFile=" + dir + "\\Listazo.hmdl", ini);
            // the next start opens the same list on the same tab, with the same size
            files.files.AktivLap = 0;
            files.files.UtoljaraMegnyitott = "";
            ablak = Inditas();
            Assert.Equal(2, M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex);
            Assert.Equal(900, ablak.Width);
            Bezaras(ablak.Close);
        }

        [Fact]
        public void OpenAnOldCatalogueUpgradesItSaveAsAndNewList()
        {
            string dir = ProgramMappa();
            // an old (version 0) catalogue: no verzio, UHD and e-book tables, no PG/CreatedDate
            string regi = Path.Combine(dir, "regi.hmdl");
            File.Copy(Path.Combine(dir, "callenex.hmdl"), regi);
            // The old catalogue is made by editing a callenex.hmdl copy directly with SQLite,
            // outside the program.
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + regi))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "DROP TABLE verzio; DROP TABLE UHD_filmek; DROP TABLE Ebooks; ALTER TABLE zene_EloadoAlbum DROP COLUMN PG; ALTER TABLE zene_EloadoAlbum DROP COLUMN CreatedDate;"
                    + "INSERT INTO zene_EloadoAlbum (eloado, album, tulaj) VALUES ('Omega', 'Trombitás Frédi', 'Éva');";
                cmd.ExecuteNonQuery();
            }
            // Clearing the pools releases the file before the program opens it.
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();

            olvasas ablak = Inditas();
            // Opening through the menu's file dialog runs the upgrade on the chosen file.
            Fajlvalasztassal(regi, () => Katt(ablak, "megnyitas"));
            Assert.Equal("Listázó " + regi, ablak.Text);
            Assert.Equal("1 találat", Talalat(ablak));
            // The upgrade recreates the verzio table with the value "12".
            Assert.Equal("12", Sorok(regi, "SELECT verzio FROM verzio").Rows[0][0]);
            // These two queries act as existence checks: each would throw if the upgrade had not
            // restored the dropped column or table.
            Sorok(regi, "SELECT PG, CreatedDate FROM zene_EloadoAlbum");
            Sorok(regi, "SELECT * FROM Ebooks");

            // Save as: the copy becomes the open list
            string masolat = Path.Combine(dir, "masolat.hmdl");
            Fajlvalasztassal(masolat, () => Katt(ablak, "mentesMasNeven"));
            Assert.Equal(masolat, files.files.UtoljaraMegnyitott);
            // Both the remembered last file and olvasas.counts.DataSource must name the copy.
            Assert.Equal(masolat, olvasas.counts.DataSource);

            // New list: a new catalogue from callenex.hmdl, the open list stays
            string uj = Path.Combine(dir, "uj.hmdl");
            // Exactly one message is shown, language entry 150. The new file is created from a
            // template, and the open list is not switched to it.
            Assert.Equal(new[] { ": " + lang.nyelvt[150] }, TestHelper.Uzenetekkel(() => Fajlvalasztassal(uj, () => Katt(ablak, "uj"))));
            Assert.Equal("12", Sorok(uj, "SELECT verzio FROM verzio").Rows[0][0]);
            Assert.Equal(masolat, files.files.UtoljaraMegnyitott);
            Bezaras(ablak.Close);
        }

        static void Sql(string lista, string sql)
        {
            var c = new OleDbConnection(files.files.DBadatok + lista);
            c.Open();
            new OleDbCommand(sql, c).ExecuteNonQuery();
            c.Close();
        }

        static void Esemeny(object ablak, string kezelo, object kuldo, EventArgs e)
        {
            // The handler is invoked directly with the given sender and arguments, which bypasses
            // the grid's own mouse handling.
            ablak.GetType().GetMethod(kezelo, Rejtett).Invoke(ablak, new[] { kuldo, e });
        }

        [Fact]
        public void BrowseEveryTabWithItsRowCount()
        {
            string dir = ProgramMappa();
            string lista = Path.Combine(dir, "Listazo.hmdl");
            File.Copy(Path.Combine(dir, "mpt.hmdl"), lista);
            Sql(lista, "INSERT INTO zene_EloadoAlbum (eloado, album) VALUES ('Omega', '10000 lépés')");
            Sql(lista, "INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza) VALUES (1, 'Petróleumlámpa', '00:03:10')");
            // The compilation and bakelit tables share these four columns, so one template fills
            // both.
            foreach (string tabla in new[] { "zene_Valogatasok", "bakelit" })
                Sql(lista, "INSERT INTO " + tabla + " (eloado, album, szam_cime, szam_hossza) VALUES ('Illés', 'Best of', 'Little Richard', '00:02:30')");
            foreach (string tabla in new[] { "dvd_filmek", "UHD_filmek", "FelnottDivXFilmek", "VHS_filmek" })
                Sql(lista, "INSERT INTO " + tabla + " (cim, eredeti_cim, hossz) VALUES ('Cím', 'Title', '01:30:00')");
            Sql(lista, "INSERT INTO BD_sorozatok (sorozat_cime, resz_cime, hossz) VALUES ('Linda', 'A medve', '00:50:00')");
            foreach (string tabla in new[] { "games", "progs", "konyv", "Ebooks" })
                Sql(lista, "INSERT INTO " + tabla + " (cim) VALUES ('Valami')");
            Sql(lista, "CREATE TABLE [Borok] (tabla_sora counter, [Név] string, tulaj string, hely_azon string, kolcson string)");
            Sql(lista, "INSERT INTO Egyedi_tabla_adatok (tablanev, oszlopok_szama, oszlop_01) VALUES ('Borok', 1, 'Név')");
            Sql(lista, "INSERT INTO [Borok] ([Név]) VALUES ('Kadarka')");
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[Settings]\r\nShowSplashScreen=False\r\nLastFile=" + lista + "\r\n");

            olvasas ablak = Inditas();
            var fulek = M<TabControl>(ablak, "tbCtrlOlvasas");
            var kereso = M<ToolStripTextBox>(ablak, "txtBxKeresoMezo");
            var oszlop = M<ToolStripComboBox>(ablak, "cmbBxKeresesOszlopban");
            // Browsing every tab and searching must not raise a single message box.
            Assert.Empty(TestHelper.Uzenetekkel(() =>
            {
                Assert.Equal("1 találat", Talalat(ablak));
                Assert.Equal(1, M<DataGridView>(ablak, "zeneiAlbumListBox1").Rows.Count);
                // braces are searched for as typed, in one column and in all columns
                kereso.Text = "{0}";
                Assert.Equal(0, M<DataGridView>(ablak, "zeneiAlbumListBox1").Rows.Count);
                // A column is chosen by its localized caption, so the next search runs in that one
                // column only.
                oszlop.SelectedIndex = oszlop.Items.IndexOf(lang.nyelvt[124]);
                kereso.Text = "{1}";
                Assert.Equal(0, M<DataGridView>(ablak, "zeneiAlbumListBox1").Rows.Count);
                kereso.Text = "";
                // Tabs 1 to 11 each have exactly one seeded row in the list shown once the radio
                // button or table choice below is made.
                for (int i = 1; i < 12; i++)
                {
                    fulek.SelectedIndex = i;
                    Application.DoEvents();
                    if (i == 2)
                    {
                        // On tab 2 the HD choice shows no rows and the UHD choice shows the seeded
                        // film.
                        M<RadioButton>(ablak, "rdBtnHD").Checked = true;
                        Assert.Equal("0 találat", Talalat(ablak));
                        M<RadioButton>(ablak, "rdBtnUHD").Checked = true;
                        // A time-only hossz value reads back as a DateTime on 30 December 1899,
                        // the OLE Automation base date.
                        Assert.Equal(new DateTime(1899, 12, 30, 1, 30, 0), M<DataGridView>(ablak, "dgvFilmek").Rows[0].Cells["hossz"].Value);
                    }
                    else if (i == 3)
                        M<RadioButton>(ablak, "rdBtnXXXDivX").Checked = true;
                    else if (i == 4)
                        M<RadioButton>(ablak, "rdBtnHDSori").Checked = true;
                    else if (i == 11)
                    {
                        M<ComboBox>(ablak, "cmbBxEgyeniTablaKivalasztasa").Text = "Borok";
                        Application.DoEvents();
                    }
                    Assert.True(Talalat(ablak) == "1 találat", fulek.SelectedTab.Name + ": " + Talalat(ablak));
                    // Typing a lone brace must not raise a message, and clearing the box restores
                    // the full list before the next tab.
                    kereso.Text = "{";
                    kereso.Text = "";
                }
            }));
            Bezaras(ablak.Close);
        }

        [Fact]
        public void AddEditViewAndSearchAFilmFromTheMainWindow()
        {
            ProgramMappa();
            olvasas ablak = Inditas();
            // Index 2 is the tab whose grid is dgvFilmek, so the entry form saves into it.
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 2;
            Ablakkal<MediaEntryForm>(f =>
            {
                TestHelper.Vezerlo<ComboBox>(f, "dvdTitleBox").Text = "A tanú";
                TestHelper.Vezerlo<ComboBox>(f, "cmbBxDVDEredetiCime").Text = "The Witness";
                TestHelper.Vezerlo<ListBox>(f, "lstBxFilmHang").Items.Add("AC3/6 Magyar");
                TestHelper.Vezerlo<MaskedTextBox>(f, "dvdDurationBox").Text = "01:48:00";
                // The owner is set through the OtherDatas form embedded in the entry form.
                TestHelper.Vezerlo<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
                TestHelper.Vezerlo<Button>(f, "btnRogzitKilep").PerformClick();
            }, () => Katt(ablak, "adatbevitel"));
            var racs = M<DataGridView>(ablak, "dgvFilmek");
            Assert.Equal("1 találat", Talalat(ablak));
            Assert.Equal("A tanú", racs.Rows[0].Cells["cim"].Value);

            // Edit ▸ Edit on the selected row
            Esemeny(ablak, "dgvFilmek_CellClick", racs, new DataGridViewCellEventArgs(0, 0));
            Ablakkal<MediaEntryForm>(f =>
            {
                // The form title is language entry 7 when it opens for editing.
                Assert.Equal(lang.nyelvt[7], f.Text);
                Assert.Equal("The Witness", TestHelper.Vezerlo<ComboBox>(f, "cmbBxDVDEredetiCime").Text);
                TestHelper.Vezerlo<ComboBox>(f, "dvdTitleBox").Text = "A tanú (felújított)";
                TestHelper.Vezerlo<Button>(f, "btnRogzitKilep").PerformClick();
            }, () => Katt(ablak, "szerkesztes"));
            Assert.Equal("A tanú (felújított)", racs.Rows[0].Cells["cim"].Value);
            // The edit changed the row in place and did not add a second one.
            Assert.Equal(1, racs.Rows.Count);

            // a double-click shows the item in ViewData
            Esemeny(ablak, "dgvFilmek_CellClick", racs, new DataGridViewCellEventArgs(0, 0));
            string cim = null;
            Ablakkal<ViewData>(v => { cim = v.Text; v.Close(); },
                () => Esemeny(ablak, "dgvFilmek_CellDoubleClick", racs, new DataGridViewCellEventArgs(0, 0)));
            Assert.Equal("Listazo - " + lang.nyelvt[20], cim);

            // search in the tab, in all columns and in one column
            var kereso = M<ToolStripTextBox>(ablak, "txtBxKeresoMezo");
            // With no column chosen, the search matches any column, so "felújított" finds the
            // edited title.
            kereso.Text = "felújított";
            Assert.Equal(1, racs.Rows.Count);
            // the grid keeps its headers and time format after a search
            Assert.Equal(lang.nyelvt[77], racs.Columns[0].HeaderText);
            Assert.Equal("HH:mm:ss", racs.Columns["hossz"].DefaultCellStyle.Format);
            kereso.Text = "Szindbád";
            Assert.Equal(0, racs.Rows.Count);
            var oszlop = M<ToolStripComboBox>(ablak, "cmbBxKeresesOszlopban");
            // The chosen column holds the original title: "Witness" matches there, but "tanú",
            // which appears only in the title, does not.
            oszlop.SelectedIndex = oszlop.Items.IndexOf(lang.nyelvt[78]);
            kereso.Text = "Witness";
            Assert.Equal(1, racs.Rows.Count);
            kereso.Text = "tanú";
            Assert.Equal(0, racs.Rows.Count);
            Bezaras(ablak.Close);
        }

        [Fact]
        public void SwitchTheLanguageAndOpenAbout()
        {
            string dir = ProgramMappa();
            olvasas ablak = Inditas();
            var nyelvek = M<ToolStripMenuItem>(ablak, "MenuNyelv").DropDownItems;
            // The language menu lists the two files that ProgramMappa copied into lang.
            Assert.Equal(new[] { "EN - English", "HU - magyar" }, nyelvek.Cast<ToolStripItem>().Select(n => n.Text).ToArray());
            nyelvek[0].PerformClick();
            Assert.Equal("File", M<ToolStripMenuItem>(ablak, "MenuFajl").Text);
            Assert.Equal("Movies", M<TabControl>(ablak, "tbCtrlOlvasas").TabPages[2].Text);
            Assert.Equal("Artist", M<DataGridView>(ablak, "zeneiAlbumListBox1").Columns[0].HeaderText);
            string about = null;
            Ablakkal<About>(a => { about = a.Text; a.Close(); }, () => Katt(ablak, "nevjegy"));
            Assert.Equal("About", about);
            Bezaras(ablak.Close);
            // The chosen language is written to settings.ini when the window closes.
            Assert.Contains("LangFile=EN_English", File.ReadAllText(Path.Combine(dir, "settings.ini")));

            // nyelvezet is reset to Hungarian, so the English menu after the restart can only come
            // from settings.ini.
            files.files.nyelvezet = "HU_magyar";
            ablak = Inditas();
            Assert.Equal("File", M<ToolStripMenuItem>(ablak, "MenuFajl").Text);
            M<ToolStripMenuItem>(ablak, "MenuNyelv").DropDownItems[1].PerformClick();
            Assert.Equal("Fájl", M<ToolStripMenuItem>(ablak, "MenuFajl").Text);
            Bezaras(ablak.Close);
        }
    }
}
