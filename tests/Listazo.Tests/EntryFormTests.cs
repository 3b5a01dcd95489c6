/*
 * Drives MediaEntryForm as a user would, setting its controls and clicking its buttons, then reads
 * the rows that reach a fresh catalogue. The settings in files.files and lang are static and
 * shared by all tests, so each test sets the ones it needs before building a form. Controls and
 * private fields are fetched by name through TestHelper.Vezerlo, and handlers with no click method
 * are run by reflection. Edits get a 30-slot value array and a 20-slot name array in the main
 * window's layout, and TestHelper.Uzenetekkel collects the messages a click raises, so an empty
 * result means a silent save.
 */
extern alias sysdata;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MediaCatalog;
using Xunit;
using DataTable = sysdata::System.Data.DataTable;

namespace Listazo.Tests
{
    public class EntryFormTests
    {
        /// <summary>A new catalogue from the template as the open list, Hungarian texts loaded.</summary>
        static string UjKatalogus()
        {
            TestHelper.KimenetiKonyvtar();
            // The language code is set before lang.orszag loads the texts, so lang.nyelvt holds
            // the strings the later assertions compare with.
            files.files.nyelvezet = "HU_magyar";
            lang.orszag();
            // A unique .hmdl name directly in the temp folder, so no two tests write to the same
            // catalogue.
            string lista = Path.Combine(Path.GetTempPath(), "listazo-" + Guid.NewGuid().ToString("N") + ".hmdl");
            files.files.torolheto = true;
            files.files.nyilvantartasFajlLetrehozas(lista, "nem");
            // The form saves into the list named here; Sorok later reads the same path to check
            // what arrived.
            files.files.UtoljaraMegnyitott = lista;
            files.files.FelvitelAzonosFulon = false;
            // Starts true on every call because the film test switches it off later and the value
            // would otherwise carry over.
            files.files.KepUtvonalTarolasa = true;
            return lista;
        }

        /// <summary>The entry form as the main window builds it (up.up in the main window).</summary>
        static MediaEntryForm Urlap(bool uj, string tipus = "", string[] adatok = null)
        {
            // A static setting rather than a constructor argument, so it has to be set before the
            // form is built.
            files.files.UjAdatKlikk = uj;
            // A null adatok becomes 30 null slots; the 20-slot array carries column names, which
            // only custom tables use.
            var urlap = new MediaEntryForm(tipus, adatok ?? new string[30], new string[20]);
            // Show makes the controls live: PerformClick only fires on a button that is visible
            // and enabled.
            urlap.Show();
            return urlap;
        }

        /// <summary>
        /// Shorthand for TestHelper.Vezerlo, which also reaches non-control fields such as the
        /// OtherDatas window and a TextBox array.
        /// </summary>
        static T M<T>(MediaEntryForm f, string nev) { return TestHelper.Vezerlo<T>(f, nev); }

        static DataTable Sorok(string lista, string sql)
        {
            var dt = new DataTable();
            // A new connection for each read; Fill opens and closes it, so nothing stays open on
            // the file between steps.
            new OleDbDataAdapter(sql, new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            return dt;
        }

        static void Film(MediaEntryForm f, string cim)
        {
            // The film tab is selected first so the values land in the film fields.
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upFilm");
            M<ComboBox>(f, "dvdTitleBox").Text = cim;
            M<ComboBox>(f, "cmbBxDVDEredetiCime").Text = "The Witness";
            // The audio list takes items, not text.
            M<ListBox>(f, "lstBxFilmHang").Items.Add("AC3/6 Magyar");
            // Digits only: the masked box fits "014800" into its time mask, and the saved hossz
            // reads back as 01:48:00.
            M<MaskedTextBox>(f, "dvdDurationBox").Text = "014800";
        }

        [Fact]
        public void AddAFilmWithItsOwnerThenEditIt()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            Film(f, "A tanú");
            // The HD choice sends the row to BD_filmek; the film without it further down lands in
            // dvd_filmek.
            M<RadioButton>(f, "hdRadioButton").Checked = true;
            // the "other data" dialog: opened with the form's button, filled, closed with its OK
            MainWindowTests.Ablakkal<OtherDatas>(egyeb =>
            {
                // Runs inside the dialog, which the btnEgyebAdat click given as the second
                // argument opens; owner, director and year are set here, not on the entry form.
                TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxOtherTulajdonos").Text = "Kovács Éva";
                TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxRendezo").Text = "Bacsó Péter";
                TestHelper.Vezerlo<NumericUpDown>(egyeb, "nmrcMegjelenes").Value = 1969;
                TestHelper.Vezerlo<Button>(egyeb, "btnOK").PerformClick();
            }, () => M<Button>(f, "btnEgyebAdat").PerformClick());
            // OK hides the dialog, which stays a field of the form, and the entry form is usable
            // again.
            Assert.False(M<OtherDatas>(f, "EgyebAdatokAblak").Visible);
            Assert.True(f.Enabled);
            // Save and add new: no message, and the form stays open until closed on the next line.
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitUjAdat").PerformClick()));
            f.Close();

            DataTable dt = Sorok(lista, "SELECT * FROM BD_filmek");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("A tanú", dt.Rows[0]["cim"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
            Assert.Equal("Bacsó Péter", dt.Rows[0]["rendezte"]);
            // The year from the NumericUpDown is stored as the text "1969".
            Assert.Equal("1969", dt.Rows[0]["CreatedDate"]);
            // The typed duration is stored as a time on the 1899-12-30 base date.
            Assert.Equal(new DateTime(1899, 12, 30, 1, 48, 0), dt.Rows[0]["hossz"]);

            // edit: the main window passes the row in the film layout (olvasas.EditMusicAndFilms.cs)
            var a = new string[30];
            // Every slot starts as "" and only the used ones are filled; a[23] carries the row's
            // tabla_sora, which picks the row to update, and a[24] names its table.
            for (int i = 0; i < a.Length; i++) a[i] = "";
            a[0] = "A tanú"; a[1] = "The Witness"; a[2] = "AC3/6 Magyar"; a[4] = "01:48:00"; a[9] = "01";
            a[11] = "Kovács Éva"; a[15] = "Bacsó Péter"; a[23] = dt.Rows[0]["tabla_sora"].ToString(); a[24] = "BD_filmek"; a[26] = "1969";
            // Set before Urlap, as the main window sets it when it hands over a row to edit.
            files.files.AktivLap = 2;
            f = Urlap(false, "film", a);
            Assert.Equal("A tanú", M<ComboBox>(f, "dvdTitleBox").Text);
            // a click on another tab while editing brings back the film tab, and its lists still load
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upKonyv");
            // While editing, the tab cannot change: the selection goes back to upFilm.
            Assert.Equal("upFilm", M<TabControl>(f, "tbCtrlFelvitel").SelectedTab.Name);
            // A row from BD_filmek comes back with the HD choice checked.
            Assert.True(M<RadioButton>(f, "hdRadioButton").Checked);
            M<ComboBox>(f, "dvdTitleBox").Text = "A tanú (felújított)";
            // Messages are not checked here; Save and exit disposes the form.
            TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick());
            Assert.True(f.IsDisposed);
            // Still one row, so the edit updated the row rather than adding one, and the director
            // from a[15] was kept.
            dt = Sorok(lista, "SELECT cim, tulaj, rendezte FROM BD_filmek");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("A tanú (felújított)", dt.Rows[0]["cim"]);
            Assert.Equal("Bacsó Péter", dt.Rows[0]["rendezte"]);

            // a title with a slash: the cover picture is copied under a name a file can have
            files.files.KepUtvonalTarolasa = false;
            files.files.KepMasolasaUtvonalra = lista + "-kepek/";
            string kep = lista + "-borito.jpg";
            // Any content will do; the file only has to exist to be copied.
            File.WriteAllText(kep, "kép");
            f = Urlap(true);
            // The slash cannot appear in a file name, so the copy cannot simply be named after the
            // title.
            Film(f, "Frost/Nixon");
            MainWindowTests.Ablakkal<OtherDatas>(egyeb =>
            {
                TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxOtherTulajdonos").Text = "Kovács Éva";
                TestHelper.Vezerlo<TextBox[]>(egyeb, "txtBxKepek")[0].Text = kep;
                TestHelper.Vezerlo<Button>(egyeb, "btnOK").PerformClick();
            }, () => M<Button>(f, "btnEgyebAdat").PerformClick());
            // No message, so the copy and the save both went through.
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick()));
            // Without the HD choice the film is in dvd_filmek, and kep_azon1 holds the path of the
            // copied file.
            dt = Sorok(lista, "SELECT cim, kep_azon1 FROM dvd_filmek");
            Assert.Equal("Frost/Nixon", dt.Rows[0]["cim"]);
            Assert.True(File.Exists((string)dt.Rows[0]["kep_azon1"]));
        }

        [Fact]
        public void AddABookThenEditIt()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upKonyv");
            M<ComboBox>(f, "cmbBxBookIro").Text = "Szabó Magda";
            M<ComboBox>(f, "cmbBxBookCim").Text = "Az ajtó";
            M<ComboBox>(f, "cmbBxBookNyelv").Text = "Magyar";
            // The page count is text, so "0272" keeps its leading zero in oldal.
            M<ComboBox>(f, "cmbBxBookOldalszam").Text = "0272";
            // Saved as the text lang.nyelvt[230] in olvasva, not as a boolean.
            M<CheckBox>(f, "chkBxElolvasva").Checked = true;
            // TulajBeallitas sets the owner without opening the dialog.
            M<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick()));

            DataTable dt = Sorok(lista, "SELECT * FROM konyv");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("0272", dt.Rows[0]["oldal"]);
            Assert.Equal(lang.nyelvt[230], dt.Rows[0]["olvasva"]);

            // edit with the book layout of the main window (olvasas.EditOtherItems.cs)
            var a = new string[30];
            for (int i = 0; i < a.Length; i++) a[i] = "";
            // In the book layout a[17] carries the olvasva text, and it brings the read box back
            // checked.
            a[0] = "Szabó Magda"; a[1] = "Az ajtó"; a[3] = "Magyar"; a[4] = "0272"; a[9] = "Kovács Éva"; a[17] = lang.nyelvt[230];
            a[23] = dt.Rows[0]["tabla_sora"].ToString();
            files.files.AktivLap = 8;
            f = Urlap(false, "konyv", a);
            Assert.True(M<CheckBox>(f, "chkBxElolvasva").Checked);
            M<ComboBox>(f, "cmbBxBookCim").Text = "Az ajtó (2. kiadás)";
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick()));
            // One row, with the new title and the owner kept.
            dt = Sorok(lista, "SELECT cim, iro, tulaj FROM konyv");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("Az ajtó (2. kiadás)", dt.Rows[0]["cim"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
        }

        /// <summary>Fills a tab's required fields, sets the owner and saves (Save and add new).</summary>
        static void Rogzit(MediaEntryForm f, string ful, params object[] mezoErtek)
        {
            // The fields are private, so each name in mezoErtek is looked up by reflection on
            // MediaEntryForm.
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab(ful);
            // mezoErtek alternates field name and value: name at i, value at i + 1.
            for (int i = 0; i < mezoErtek.Length; i += 2)
            {
                object mezo = typeof(MediaEntryForm).GetField((string)mezoErtek[i], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                // List boxes get the value as a new item; every other control gets it as Text.
                if (mezo is ListBox)
                    ((ListBox)mezo).Items.Add(mezoErtek[i + 1]);
                else
                    ((Control)mezo).Text = (string)mezoErtek[i + 1];
            }
            M<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
            // Save and add new leaves the form open so the next call can reuse it.
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitUjAdat").PerformClick()));
        }

        [Fact]
        public void AddAnItemInEachOtherCategory()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            // Two saves with the same artist and album enter two tracks of one album.
            Rogzit(f, "upZeneiAlbum", "cmbBxAlbumZenekarNeve", "Omega", "cmbBxAlbumCime", "Gyöngyhajú lány", "cmbBxAlbumSzamCime", "Gyöngyhajú lány", "mskdTxtBxAlbumSzamHossza", "00:04:25");
            Rogzit(f, "upZeneiAlbum", "cmbBxAlbumZenekarNeve", "Omega", "cmbBxAlbumCime", "Gyöngyhajú lány", "cmbBxAlbumSzamCime", "Petróleumlámpa", "mskdTxtBxAlbumSzamHossza", "00:03:10");
            Rogzit(f, "upZeneiVal", "cmbBxValogatasZenekarNeve", "Illés", "cmbBxValogatasAlbumCim", "Slágerek", "cmbBxValogatasSzamCime", "Little Richard", "mskdTxtBxValogatasIdo", "00:02:30");
            // On the adult film tab the audio list takes an item and the duration is typed with
            // colons.
            Rogzit(f, "upXXXFilm", "cmbBxXXXCime", "Cím", "cmbBxXXXEredetiCime", "Title", "lstBxXXXFilmHang", "AC3/2 Angol", "adultDvdDurationBox", "01:20:00");
            Rogzit(f, "upSori", "cmbBxSoriCime", "Linda", "cmbBxSoriReszCime", "A medve", "lstBxSoriHang", "AC3/2 Magyar", "mskdTxtBxSoriIdo", "00:50:00");
            Rogzit(f, "upGames", "cmbBxGameNev", "Tetris");
            Rogzit(f, "upProgs", "cmbBxPrgNev", "Notepad");
            // The cassette number "07" is checked in VHS_kod at the end.
            Rogzit(f, "upVHS", "cmbBxVHSCim", "Indul a bakterház", "cmbBxVHSEredetiCim", "Indul a bakterház", "cmbBxVHSNyelv", "Magyar", "cmbBxVHSKazettaSzama", "07", "mskdTxtBxVHSHossz", "01:25:00");
            Rogzit(f, "upEKonyv", "cmbBxEBookIro", "Jókai Mór", "cmbBxEBookCim", "Az arany ember", "cmbBxEBookNyelv", "Magyar");
            Rogzit(f, "upBakelit", "cmbBxBakelitEloado", "LGT", "cmbBxBakelitAlbum", "Ezek a fiatalok", "cmbBxBakelitSzamCime", "Ezek a fiatalok", "mskdTxtBxBakelitHossz", "00:03:30");
            f.Close();

            // The two saves share one album row, while their tracks make two rows in
            // zene_EloadoAlbum_szamok.
            Assert.Equal(1, Sorok(lista, "SELECT * FROM zene_EloadoAlbum").Rows.Count);
            DataTable szamok = Sorok(lista, "SELECT szam_cime, szam_hossza FROM zene_EloadoAlbum_szamok ORDER BY tabla_sora");
            Assert.Equal(2, szamok.Rows.Count);
            // The second track, 00:03:10, reads back as a time on 1899-12-30.
            Assert.Equal(new DateTime(1899, 12, 30, 0, 3, 10), szamok.Rows[1]["szam_hossza"]);
            // Each of the eight other tables holds exactly one row with the owner set by Rogzit;
            // the table name is the failure message.
            foreach (string tabla in new[] { "zene_Valogatasok", "FelnottDVDfilmek", "dvd_sorozatok", "games", "progs", "VHS_filmek", "Ebooks", "bakelit" })
            {
                DataTable dt = Sorok(lista, "SELECT tulaj FROM " + tabla);
                Assert.True(dt.Rows.Count == 1, tabla);
                Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
            }
            // The VHS code keeps its leading zero.
            Assert.Equal("07", Sorok(lista, "SELECT VHS_kod FROM VHS_filmek").Rows[0][0]);
        }

        [Fact]
        public void ListHelpersAndSameAsBeforeBoxes()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upFilm");
            // the first item of a pick list is its placeholder and is never added
            M<ComboBox>(f, "cmbBxFilmHangLista").SelectedIndex = 0;
            M<Button>(f, "btnFilmHangHozzaad").PerformClick();
            Assert.Empty(M<ListBox>(f, "lstBxFilmHang").Items);
            // Index 1 is a real entry and is added; the subtitle and style lists get one entry
            // each the same way.
            M<ComboBox>(f, "cmbBxFilmHangLista").SelectedIndex = 1;
            M<Button>(f, "btnFilmHangHozzaad").PerformClick();
            M<ComboBox>(f, "cmbBxFilmFeliratLista").SelectedIndex = 1;
            M<Button>(f, "btnFilmFeliratHozzaad").PerformClick();
            M<ComboBox>(f, "cmbBxFilmStilusLista").SelectedIndex = 2;
            M<Button>(f, "btnFilmStilusHozzaad").PerformClick();
            // the shared remove button acts on the list clicked last
            M<ListBox>(f, "lstBxFilmFelirat").SelectedIndex = 0;
            // A ListBox has no PerformClick, so its click handler is invoked by reflection; it
            // points the shared remove button at this list and sets its text to lang.nyelvt[89].
            typeof(MediaEntryForm).GetMethod("lstBxFilmFelirat_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            Assert.Equal(lang.nyelvt[89], M<Button>(f, "btnListakbolTorol").Text);
            // Only the selected subtitle goes; the other two lists keep their entries.
            M<Button>(f, "btnListakbolTorol").PerformClick();
            Assert.Empty(M<ListBox>(f, "lstBxFilmFelirat").Items);
            Assert.Single(M<ListBox>(f, "lstBxFilmHang").Items);
            Assert.Single(M<ListBox>(f, "lstBxFilmStilus").Items);

            // same artist and same album keep them for the next track of the album
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upZeneiAlbum");
            // Same album stays disabled until same artist is checked.
            Assert.False(M<CheckBox>(f, "chkBxAlbumCimAzonos").Enabled);
            M<CheckBox>(f, "chkBxAlbumZenekarAzonos").Checked = true;
            M<CheckBox>(f, "chkBxAlbumCimAzonos").Checked = true;
            // With both boxes checked, after the save the artist and album stay and only the track
            // title is cleared.
            Rogzit(f, "upZeneiAlbum", "cmbBxAlbumZenekarNeve", "Omega", "cmbBxAlbumCime", "10000 lépés", "cmbBxAlbumSzamCime", "Tíz év az egy nap", "mskdTxtBxAlbumSzamHossza", "00:04:00");
            Assert.Equal("Omega", M<ComboBox>(f, "cmbBxAlbumZenekarNeve").Text);
            Assert.Equal("10000 lépés", M<ComboBox>(f, "cmbBxAlbumCime").Text);
            Assert.Equal("", M<ComboBox>(f, "cmbBxAlbumSzamCime").Text);
            // Only the track and its length are given; the kept artist and album go with them, so
            // no new album row appears.
            Rogzit(f, "upZeneiAlbum", "cmbBxAlbumSzamCime", "Petróleumlámpa", "mskdTxtBxAlbumSzamHossza", "00:03:00");
            M<CheckBox>(f, "chkBxAlbumZenekarAzonos").Checked = false;
            // Unchecking same artist also unchecks same album.
            Assert.False(M<CheckBox>(f, "chkBxAlbumCimAzonos").Checked);
            // the compilation tab's twins behave the same way
            M<CheckBox>(f, "chkBxValogatasZenekarAzonos").Checked = true;
            // Same artist enables same album, checking same album disables the album name box, and
            // unchecking same artist undoes both.
            Assert.True(M<CheckBox>(f, "chkBxValogatasAlbumCimAzonos").Enabled);
            M<CheckBox>(f, "chkBxValogatasAlbumCimAzonos").Checked = true;
            Assert.False(M<ComboBox>(f, "cmbBxValogatasAlbumCim").Enabled);
            M<CheckBox>(f, "chkBxValogatasZenekarAzonos").Checked = false;
            Assert.False(M<CheckBox>(f, "chkBxValogatasAlbumCimAzonos").Checked);
            Assert.True(M<ComboBox>(f, "cmbBxValogatasAlbumCim").Enabled);
            f.Close();

            // Two tracks under one album row, both saved through the kept values.
            Assert.Equal(1, Sorok(lista, "SELECT * FROM zene_EloadoAlbum").Rows.Count);
            Assert.Equal(2, Sorok(lista, "SELECT * FROM zene_EloadoAlbum_szamok").Rows.Count);
        }

        [Fact]
        public void MissingOwnerSavesNothingAndSaysWhy()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            Film(f, "Szindbád");
            List<string> uzenetek = TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick());
            // Exactly one message, built from text 158 twice and then 172; the form stays open and
            // nothing is saved.
            Assert.StartsWith(lang.nyelvt[158] + "!: " + lang.nyelvt[158] + ": " + lang.nyelvt[172], Assert.Single(uzenetek));
            Assert.False(f.IsDisposed);
            Assert.Equal(0, Sorok(lista, "SELECT * FROM dvd_filmek").Rows.Count);

            // a game name with quotes: after the missing-owner message it stays as typed and is saved so
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upGames");
            M<ComboBox>(f, "cmbBxGameNev").Text = "Tetris \"Gold\"";
            // One message again, since the owner is still missing, and the quoted name stays in
            // the box unchanged.
            Assert.Single(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitUjAdat").PerformClick()));
            Assert.Equal("Tetris \"Gold\"", M<ComboBox>(f, "cmbBxGameNev").Text);
            M<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
            // With the owner set the save is silent and the name is stored with its double quotes.
            Assert.Empty(TestHelper.Uzenetekkel(() => M<Button>(f, "btnRogzitUjAdat").PerformClick()));
            Assert.Equal("Tetris \"Gold\"", Sorok(lista, "SELECT cim FROM games").Rows[0][0]);
            // Exit without saving disposes the form.
            M<Button>(f, "btnNemRogzitKilep").PerformClick();
            Assert.True(f.IsDisposed);
        }
    }

    public class CustomTableEntryTests
    {
        static T M<T>(MediaEntryForm f, string nev) { return TestHelper.Vezerlo<T>(f, nev); }

        /// <summary>
        /// Runs a private handler by name with the form as sender and empty event data, for events
        /// the test cannot raise with a click.
        /// </summary>
        static void Hiv(MediaEntryForm f, string kezelo)
        {
            typeof(MediaEntryForm).GetMethod(kezelo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { f, EventArgs.Empty });
        }

        /// <summary>Types a column's value the way the form takes it: select the column, type, leave.</summary>
        static void Adat(MediaEntryForm f, int oszlop, string ertek)
        {
            // Order matters: the column is selected and the click handler run before typing, and
            // Leave runs after it, which is when the typed value is taken for that column.
            M<ListBox>(f, "lstBxSajatOszlopnevek").SelectedIndex = oszlop;
            Hiv(f, "lstBxSajatTablanevek_Click");
            M<ComboBox>(f, "cmbBxSajatTablaOszlopAdatFelvitel").Text = ertek;
            Hiv(f, "cmbBxSajatTablaOszlopAdatFelvitel_Leave");
        }

        static MediaEntryForm SajatFul(string tabla)
        {
            files.files.UjAdatKlikk = true;
            // A new-item form on the custom tab with the owner set without the dialog, so a save
            // raises no missing-owner message.
            var f = new MediaEntryForm("", new string[30], new string[20]);
            f.Show();
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upSajat");
            M<ComboBox>(f, "cmbBxSajatTablanev").Text = tabla;
            M<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
            return f;
        }

        [Fact]
        public void CreateACustomTableAddARowThenAddAColumn()
        {
            // The same setup as UjKatalogus, except that the language setting is left as it is.
            string lista = Path.Combine(Path.GetTempPath(), "listazo-" + Guid.NewGuid().ToString("N") + ".hmdl");
            TestHelper.KimenetiKonyvtar();
            lang.orszag();
            files.files.torolheto = true;
            files.files.nyilvantartasFajlLetrehozas(lista, "nem");
            files.files.UtoljaraMegnyitott = lista;

            // The name has a space; the table is saved as Borok_listája, with an underscore, which
            // is the name used to reopen it.
            MediaEntryForm f = SajatFul("Borok listája");
            foreach (string oszlop in new[] { "Név", "Évjárat" })
            {
                // Each name is typed and added in turn, giving columns 0 and 1.
                M<ComboBox>(f, "cmbBxSajatOszlopNev").Text = oszlop;
                M<Button>(f, "btnSajatOszlopHozzaadasa").PerformClick();
            }
            Adat(f, 0, "Egri bikavér");
            Adat(f, 1, "2015");
            M<Button>(f, "btnRogzitKilep").PerformClick();
            Assert.True(f.IsDisposed);

            f = SajatFul("Borok_listája");
            // Reopening the table brings back its two columns in their order.
            Assert.Equal(new object[] { "Név", "Évjárat" }, M<ListBox>(f, "lstBxSajatOszlopnevek").Items.Cast<object>().ToArray());
            M<ComboBox>(f, "cmbBxSajatOszlopNev").Text = "Szín";
            M<Button>(f, "btnSajatOszlopHozzaadasa").PerformClick();
            Adat(f, 0, "Kadarka");
            // Index 2 is the new third column; this second row leaves Évjárat empty.
            Adat(f, 2, "vörös");
            M<Button>(f, "btnRogzitKilep").PerformClick();

            var dt = new DataTable();
            new OleDbDataAdapter("SELECT * FROM Egyedi_tabla_adatok", new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            Assert.Equal(1, dt.Rows.Count);
            // Egyedi_tabla_adatok keeps one row per custom table, with its column count and the
            // column names in numbered slots, the third, Szín, in oszlop_03.
            Assert.Equal("Borok_listája", dt.Rows[0]["tablanev"]);
            Assert.Equal("3", dt.Rows[0]["oszlopok_szama"].ToString());
            Assert.Equal("Szín", dt.Rows[0]["oszlop_03"]);
            dt = new DataTable();
            // The table name is bracketed, and the rows come in tabla_sora order.
            new OleDbDataAdapter("SELECT * FROM [Borok_listája] ORDER BY tabla_sora", new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("2015", dt.Rows[0]["Évjárat"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
            Assert.Equal("vörös", dt.Rows[1]["Szín"]);

            // edit the second row as the main window hands it over (olvasas.EditOtherItems.cs EgyeniSzerkesztes)
            var a = new string[30];
            for (int i = 0; i < a.Length; i++) a[i] = "";
            // Custom layout: the three column values in a[0] to a[2], owner in a[3], tabla_sora in
            // a[6], table name in a[25], and in a[26] the count of names, 7.
            a[0] = "Kadarka"; a[2] = "vörös"; a[3] = "Kovács Éva"; a[6] = dt.Rows[1]["tabla_sora"].ToString(); a[25] = "Borok_listája"; a[26] = "7";
            var nevek = new string[20];
            // The three user columns come first, followed by tulaj, hely_azon, kolcson and
            // tabla_sora.
            Array.Copy(new[] { "Név", "Évjárat", "Szín", "tulaj", "hely_azon", "kolcson", "tabla_sora" }, nevek, 7);
            files.files.UjAdatKlikk = false;
            files.files.AktivLap = 11;
            f = new MediaEntryForm("egyeni", a, nevek);
            f.Show();
            // The list shows only the three user columns, not the four fixed ones.
            Assert.Equal(3, M<ListBox>(f, "lstBxSajatOszlopnevek").Items.Count);
            // Changes Évjárat of the second row only.
            Adat(f, 1, "2019");
            M<Button>(f, "btnRogzitKilep").PerformClick();
            dt = new DataTable();
            new OleDbDataAdapter("SELECT * FROM [Borok_listája] ORDER BY tabla_sora", new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            // The first row is untouched, and the second has the new year while keeping its name
            // and owner.
            Assert.Equal("2015", dt.Rows[0]["Évjárat"]);
            Assert.Equal("2019", dt.Rows[1]["Évjárat"]);
            Assert.Equal("Kadarka", dt.Rows[1]["Név"]);
            Assert.Equal("Kovács Éva", dt.Rows[1]["tulaj"]);
        }
    }
}
