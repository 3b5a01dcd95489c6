/*
 * Drives the main window's delete, settings, theme, export and import dialogs end to end. Each
 * test seeds a catalogue file with SQL, writes settings.ini so the start opens that file, and then
 * calls grid click handlers and menu items the way a user would. Every modal dialog is answered
 * from a timer through Ablakkal, and the result is checked both in the window and by querying the
 * catalogue file afterwards. TorlendoLista builds the shared seed for the delete and settings
 * tests. Each test ends with Bezaras, so that the next test's dialogs can run.
 */
extern alias sysdata;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Listazo.Tests
{
    /// <summary>The main window's dialogs: delete, settings and colour themes.</summary>
    public partial class MainWindowTests
    {
        /// <summary>A catalogue with two games (one with a copied picture) and an album with two tracks.</summary>
        static string TorlendoLista(string dir, out string kep)
        {
            // The seed is a fresh copy of the mpt.hmdl template in the program folder, so every
            // run starts with the template's empty tables.
            string lista = Path.Combine(dir, "Listazo.hmdl");
            File.Copy(Path.Combine(dir, "mpt.hmdl"), lista);
            // The picture is a real file under a games folder, so the delete test can check that
            // the file itself is removed, not only the row.
            kep = Path.Combine(dir, "games", "Tetris - boritó.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(kep));
            File.WriteAllText(kep, "kép");
            // kep_azon1 stores the picture's full path as written, which is the same string the
            // test later checks with File.Exists.
            Sql(lista, "INSERT INTO games (cim, megjegyzes, meret, tulaj, hely_azon, kep_azon1) VALUES ('Tetris', 'klasszikus', '1 MB', 'Éva', 'polc', '" + kep + "')");
            Sql(lista, "INSERT INTO games (cim, megjegyzes, meret, tulaj, hely_azon) VALUES ('Doom', 'lövöldözős', '12 MB', 'Éva', 'polc')");
            Sql(lista, "INSERT INTO zene_EloadoAlbum (eloado, album, tulaj) VALUES ('Omega', '10000 lépés', 'Éva')");
            // The track rows point at album key 1, which relies on the single album insert above
            // taking the first key in the freshly copied template.
            Sql(lista, "INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza) VALUES (1, 'Petróleumlámpa', '00:03:10')");
            Sql(lista, "INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza) VALUES (1, 'Tíz év az egy nap', '00:04:00')");
            // LastFile makes the started window open this list, and the [UserSettings] section
            // turns on DeletePicNeed, which the delete test relies on for the picture removal it
            // checks.
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[Settings]\r\nShowSplashScreen=False\r\nLastFile=" + lista
                + "\r\n[UserSettings]\r\nDeletePicNeed=True\r\nKepUtvonalTarolasa=False\r\n");
            return lista;
        }

        /// <summary>
        /// The flow is No on the delete dialog first, then Yes on a game that has a picture, then
        /// Yes on an album, with the database queried after each answer.
        /// </summary>
        [Fact]
        public void DeleteAGameWithItsPictureAndAnAlbumWithItsTracks()
        {
            // ProgramMappa must run before TorlendoLista, because it copies mpt.hmdl into dir and
            // resets the static state that the start reads.
            string dir = ProgramMappa(), kep;
            string lista = TorlendoLista(dir, out kep);
            olvasas ablak = Inditas();
            // Index 5 is the tab whose grid is dgvGames.
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 5;
            var racs = M<DataGridView>(ablak, "dgvGames");
            // Tetris is looked up by its cim cell rather than assumed to be row 0, since the
            // grid's row order is not fixed by the insert order.
            int tetris = racs.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["cim"].Value == "Tetris").Index;

            // No deletes nothing; the captions fit the game's values
            Esemeny(ablak, "dgvGames_CellClick", racs, new DataGridViewCellEventArgs(0, tetris));
            // The label text is captured inside the handler, while the dialog is still open, and
            // is only asserted after Ablakkal returns.
            string feliratok = null;
            Ablakkal<Delete>(d => { feliratok = TestHelper.Vezerlo<Label>(d, "lblKijelolt").Text; TestHelper.Vezerlo<Button>(d, "btnNem").PerformClick(); },
                () => Katt(ablak, "adatTorles"));
            // The label lists the game captions one per line, and this assertion pins its exact
            // text.
            Assert.Equal("Név: \nMegjegyzés: \nMéret: \nTulajdonos: \nTárolási hely: ", feliratok);
            // Both games remain, so No removed nothing.
            Assert.Equal(2, Sorok(lista, "SELECT * FROM games").Rows.Count);

            // Yes deletes that row and, with "delete picture files" set, its picture
            tetris = racs.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["cim"].Value == "Tetris").Index;
            Esemeny(ablak, "dgvGames_CellClick", racs, new DataGridViewCellEventArgs(0, tetris));
            Ablakkal<Delete>(d => TestHelper.Vezerlo<Button>(d, "btnIgen").PerformClick(), () => Katt(ablak, "adatTorles"));
            // Only Doom is left, which shows that Yes removed exactly the selected row.
            Assert.Equal("Doom", Sorok(lista, "SELECT cim FROM games").Rows.Cast<sysdata::System.Data.DataRow>().Single()[0]);
            Assert.False(File.Exists(kep));
            // The result label is refreshed to the new row count after the delete.
            Assert.Equal("1 találat", Talalat(ablak));

            // an album goes with its tracks
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 0;
            // Row 0 is the only album, the Omega one with two tracks.
            Esemeny(ablak, "zeneiAlbumListBox1_CellClick", M<DataGridView>(ablak, "zeneiAlbumListBox1"), new DataGridViewCellEventArgs(0, 0));
            Ablakkal<Delete>(d => TestHelper.Vezerlo<Button>(d, "btnIgen").PerformClick(), () => Katt(ablak, "adatTorles"));
            // Both the album table and its track table end up empty, so deleting an album also
            // removes every track that refers to it.
            Assert.Equal(0, Sorok(lista, "SELECT * FROM zene_EloadoAlbum").Rows.Count);
            Assert.Equal(0, Sorok(lista, "SELECT * FROM zene_EloadoAlbum_szamok").Rows.Count);
            // Bezaras takes the quit message that closing the main window posts.
            Bezaras(ablak.Close);
        }

        /// <summary>
        /// Every table gets one row, so after each delete the target table must have zero rows.
        /// </summary>
        [Fact]
        public void DeleteOneItemInEveryOtherTab()
        {
            string dir = ProgramMappa();
            string lista = Path.Combine(dir, "Listazo.hmdl");
            File.Copy(Path.Combine(dir, "mpt.hmdl"), lista);
            // The album gets key 1 in the fresh copy, and both tracks refer to it.
            Sql(lista, "INSERT INTO zene_EloadoAlbum (eloado, album) VALUES ('Omega', '10000 lépés')");
            Sql(lista, "INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza) VALUES (1, 'Petróleumlámpa', '00:03:10')");
            Sql(lista, "INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza) VALUES (1, 'Tíz év az egy nap', '00:04:00')");
            Sql(lista, "INSERT INTO zene_Valogatasok (eloado, album, szam_cime, szam_hossza) VALUES ('Illés', 'Best of', 'Little Richard', '00:02:30')");
            Sql(lista, "INSERT INTO bakelit (eloado, album, szam_cime, szam_hossza, fordulat) VALUES ('LGT', 'Ezek a fiatalok', 'Ezek a fiatalok', '00:03:30', '33')");
            foreach (string tabla in new[] { "dvd_filmek", "FelnottDVDfilmek", "VHS_filmek" })
                Sql(lista, "INSERT INTO " + tabla + " (cim, eredeti_cim, nyelv, hossz) VALUES ('Cím', 'Title', 'Magyar', '01:30:00')");
            Sql(lista, "INSERT INTO dvd_sorozatok (sorozat_cime, resz_cime, nyelv, hossz) VALUES ('Linda', 'A medve', 'Magyar', '00:50:00')");
            foreach (string tabla in new[] { "progs", "konyv", "Ebooks" })
                Sql(lista, "INSERT INTO " + tabla + " (cim, tulaj) VALUES ('Valami', 'Éva')");
            // Borok is a user-defined table, so it is created here and then registered in
            // Egyedi_tabla_adatok with its column count and column names, which is the form the
            // custom tab reads.
            Sql(lista, "CREATE TABLE [Borok] (tabla_sora counter, [Név] string, [Évjárat] string, tulaj string, hely_azon string, kolcson string)");
            Sql(lista, "INSERT INTO Egyedi_tabla_adatok (tablanev, oszlopok_szama, oszlop_01, oszlop_02) VALUES ('Borok', 2, 'Név', 'Évjárat')");
            Sql(lista, "INSERT INTO [Borok] ([Név], [Évjárat], tulaj) VALUES ('Kadarka', '2019', 'Éva')");
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[Settings]\r\nShowSplashScreen=False\r\nLastFile=" + lista + "\r\n");
            olvasas ablak = Inditas();
            var fulek = M<TabControl>(ablak, "tbCtrlOlvasas");

            // an album's track first: only that track goes
            Esemeny(ablak, "zeneiAlbumListBox1_CellClick", M<DataGridView>(ablak, "zeneiAlbumListBox1"), new DataGridViewCellEventArgs(0, 0));
            // The album is selected first and then one of its tracks, so the delete targets that
            // track and leaves the album in place.
            Esemeny(ablak, "zeneiAlbumListBox2_CellClick", M<DataGridView>(ablak, "zeneiAlbumListBox2"), new DataGridViewCellEventArgs(0, 0));
            Ablakkal<Delete>(d => TestHelper.Vezerlo<Button>(d, "btnIgen").PerformClick(), () => Katt(ablak, "adatTorles"));
            Assert.Equal(1, Sorok(lista, "SELECT * FROM zene_EloadoAlbum_szamok").Rows.Count);
            // The album row survives the track delete.
            Assert.Equal(1, Sorok(lista, "SELECT * FROM zene_EloadoAlbum").Rows.Count);

            // Each tuple holds the tab index, the grid field that handles the click, and the table
            // that must end up empty. Tab 0 was handled above, and tab 5, the games tab, has no
            // row here.
            foreach (var t in new[] { Tuple.Create(1, "ValogatasdataGridView", "zene_Valogatasok"), Tuple.Create(2, "dgvFilmek", "dvd_filmek"),
                Tuple.Create(3, "dgvXXXFilm", "FelnottDVDfilmek"), Tuple.Create(4, "dgvSorozat", "dvd_sorozatok"), Tuple.Create(6, "dgvProgs", "progs"),
                Tuple.Create(7, "dgvVHS", "VHS_filmek"), Tuple.Create(8, "dgvKonyv", "konyv"), Tuple.Create(9, "dgvEKonyv", "Ebooks"),
                Tuple.Create(10, "dgvBakelit", "bakelit"), Tuple.Create(11, "dgvEgyedi", "[Borok]") })
            {
                // Changing SelectedIndex raises the tab's change handlers, which load that tab's
                // grid.
                fulek.SelectedIndex = t.Item1;
                // The custom tab shows nothing until a table name is picked in its combo box.
                if (t.Item1 == 11)
                    M<ComboBox>(ablak, "cmbBxEgyeniTablaKivalasztasa").Text = "Borok";
                // DoEvents lets the tab switch and the combo box change finish loading the grid
                // before row 0 is clicked.
                Application.DoEvents();
                Esemeny(ablak, t.Item2 + "_CellClick", M<DataGridView>(ablak, t.Item2), new DataGridViewCellEventArgs(0, 0));
                string feliratok = null;
                Ablakkal<Delete>(d => { feliratok = TestHelper.Vezerlo<Label>(d, "lblKijelolt").Text; TestHelper.Vezerlo<Button>(d, "btnIgen").PerformClick(); },
                    () => Katt(ablak, "adatTorles"));
                // The table name is passed as the assertion message, so a failure names the tab
                // that kept its row. Borok needs the brackets as written in its SQL.
                Assert.True(Sorok(lista, "SELECT * FROM " + t.Item3).Rows.Count == 0, t.Item3);
                // Only bakelit's label is checked for an extra caption, the language entry 178
                // followed by ": ".
                if (t.Item3 == "bakelit")
                    Assert.Contains(lang.nyelvt[178] + ": ", feliratok);
            }
            Bezaras(ablak.Close);
        }

        /// <summary>
        /// The Delete form also collects a theme's name, creator and e-mail, and here Yes confirms
        /// them. The same helper serves both the theme Save and Save as buttons.
        /// </summary>
        static void TemaAdatok(Delete d, string nev)
        {
            TestHelper.Vezerlo<TextBox>(d, "txtBxThemeName").Text = nev;
            TestHelper.Vezerlo<TextBox>(d, "txtBxThemeOwner").Text = "Kovács Éva";
            TestHelper.Vezerlo<TextBox>(d, "txtBxeMail").Text = "eva@example.org";
            TestHelper.Vezerlo<Button>(d, "btnIgen").PerformClick();
        }

        /// <summary>
        /// The first Settings dialog is confirmed with OK and checked in settings.ini. The second
        /// saves and opens themes and is then left with Cancel. A final restart checks what was
        /// persisted.
        /// </summary>
        [Fact]
        public void SettingsOkIsKeptCancelIsNotAndThemesAreSavedAndOpened()
        {
            // TorlendoLista's settings.ini is replaced on the next line, so the catalogue is
            // seeded without DeletePicNeed and the picture-path settings.
            string dir = ProgramMappa(), kep;
            string lista = TorlendoLista(dir, out kep);
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[Settings]\r\nShowSplashScreen=False\r\nLastFile=" + lista + "\r\n");
            olvasas ablak = Inditas();
            Ablakkal<Settings>(s =>
            {
                // Each of these three boxes is expected to appear below as its own False key in
                // settings.ini.
                TestHelper.Vezerlo<CheckBox>(s, "chkBxUjAdatAzonosFul").Checked = false;
                TestHelper.Vezerlo<CheckBox>(s, "chkBxIMDBAfterMediaInfo").Checked = false;
                TestHelper.Vezerlo<CheckBox>(s, "chkBxSplashScreenShow").Checked = false;
                // pictures are copied into a folder
                TestHelper.Vezerlo<RadioButton>(s, "rdBtnKepMasolasa").Checked = true;
                TestHelper.Vezerlo<TextBox>(s, "txtBxKepMentesiUtvonal").Text = Path.Combine(dir, "kepek") + "/";
                // window background (first colour target) red, on the appearance tab
                TestHelper.Vezerlo<TabControl>(s, "tbCtrlSet").SelectedTab = TestHelper.Vezerlo<TabPage>(s, "SetMegjelenes");
                TestHelper.Vezerlo<ComboBox>(s, "cmbBxNameList").SelectedIndex = 0;
                var szinek = TestHelper.Vezerlo<ListBox>(s, "lstBxColors");
                // The list items' ToString is searched for "[Red]", which is how Color.ToString
                // names a known colour, so the index does not depend on the list's order.
                szinek.SelectedIndex = szinek.Items.Cast<object>().ToList().FindIndex(c => c.ToString().Contains("[Red]"));
                TestHelper.Vezerlo<Button>(s, "btnOK").PerformClick();
            }, () => Katt(ablak, "MenuBeallitasok"));
            string ini = File.ReadAllText(Path.Combine(dir, "settings.ini"));
            Assert.Contains("RecSameTab=False", ini);
            Assert.Contains("IMDBAfterMediaInfo=False", ini);
            Assert.Contains("WinBackColor=-65536", ini);
            Assert.Contains("ShowSplashScreen=False", ini);
            // This key is written False because copying was chosen instead of storing paths.
            Assert.Contains("KepUtvonalTarolasa=False", ini);
            Assert.Contains("KepMasolasaUtvonalra=" + Path.Combine(dir, "kepek") + "/", ini);
            // Comparing ToArgb values avoids Color equality, which would also compare the colour
            // names.
            Assert.Equal(System.Drawing.Color.FromArgb(-65536).ToArgb(), ablak.BackColor.ToArgb());

            // the colours in use saved as a theme, and under a chosen file; a saved theme opens
            // from the list; Cancel keeps the old values
            Ablakkal<Settings>(s =>
            {
                TestHelper.Vezerlo<CheckBox>(s, "chkBxUjAdatAzonosFul").Checked = true;
                TestHelper.Vezerlo<TabControl>(s, "tbCtrlSet").SelectedTab = TestHelper.Vezerlo<TabPage>(s, "SetMegjelenes");
                TestHelper.Uzenetekkel(() =>
                {
                    // Save theme writes under Themes by the theme name without a file dialog,
                    // while Save as asks for the path through Fajlvalasztassal.
                    Ablakkal<Delete>(d => TemaAdatok(d, "Piros"), () => TestHelper.Vezerlo<Button>(s, "btnSaveTheme").PerformClick());
                    Ablakkal<Delete>(d => TemaAdatok(d, "Masik"),
                        () => Fajlvalasztassal(Path.Combine(dir, "Themes", "Masik.lth"), () => TestHelper.Vezerlo<Button>(s, "btnSaveAsTheme").PerformClick()));
                });
                // The theme saved from the colours in use holds the background value applied by
                // the first OK.
                Assert.Contains("WinBackColor=-65536", File.ReadAllText(Path.Combine(dir, "Themes", "Piros.lth")));
                Assert.Contains("Creator=Kovács Éva", File.ReadAllText(Path.Combine(dir, "Themes", "Masik.lth")));
                var temak = TestHelper.Vezerlo<DataGridView>(s, "dgvDesign");
                // The Piros row is found by its first cell, since other themes may be listed in
                // the same grid.
                int piros = temak.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Piros").Index;
                Esemeny(s, "dgvDesign_CellClick", temak, new DataGridViewCellEventArgs(0, piros));
                TestHelper.Vezerlo<Button>(s, "btnOpenTheme").PerformClick();
                // Opening a theme only fills the dialog's temporary field, held as a string, and
                // does not apply the colour.
                Assert.Equal("-65536", M<string>(s, "tempWinBackColor"));
                TestHelper.Vezerlo<Button>(s, "btnMegse").PerformClick();
            }, () => Katt(ablak, "MenuBeallitasok"));
            // Cancel leaves the value saved by the first OK in place.
            Assert.False(files.files.FelvitelAzonosFulon);

            // the theme dialogs' Yes does not answer a later record delete (No keeps the row)
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 5;
            // Row 0 is whichever game the grid lists first; No must keep both rows either way.
            Esemeny(ablak, "dgvGames_CellClick", M<DataGridView>(ablak, "dgvGames"), new DataGridViewCellEventArgs(0, 0));
            Ablakkal<Delete>(d => TestHelper.Vezerlo<Button>(d, "btnNem").PerformClick(), () => Katt(ablak, "adatTorles"));
            Assert.Equal(2, Sorok(lista, "SELECT * FROM games").Rows.Count);
            Bezaras(ablak.Close);

            // the next start uses the saved settings
            ProgramMappaUjra(dir);
            ablak = Inditas();
            Assert.False(files.files.FelvitelAzonosFulon);
            Assert.False(files.files.IMDBAfterMediaInfo);
            Bezaras(ablak.Close);
        }

        /// <summary>The program's state as a new start finds it, in the same program folder.</summary>
        static void ProgramMappaUjra(string dir)
        {
            // The start reads its settings and files relative to aktualisKonyvtar, so it must
            // point at this test's folder.
            files.files.aktualisKonyvtar = dir;
            files.files.FelvitelAzonosFulon = true;
            files.files.IMDBAfterMediaInfo = true;
            files.files.UtoljaraMegnyitott = "";
            // HMDLFajlVerzio is cleared so the next start does not carry over the version found
            // for the previously open catalogue.
            files.files.HMDLFajlVerzio = 0;
        }
    }
}

namespace Listazo.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>
        /// First the export and the import are each refused when the target folder is missing and
        /// not to be made. Then an export with pictures and settings is checked, and that export is
        /// imported.
        /// </summary>
        [Fact]
        public void ExportWithPicturesAndSettingsThenImportIt()
        {
            string dir = ProgramMappa();
            // The trailing slash matters, because picture paths are built by appending to this
            // prefix, for example kepek + "games\\Tetris - boritó.jpg".
            string kepek = Path.Combine(dir, "kepek") + "/";
            string lista = Path.Combine(dir, "Listazo.hmdl");
            File.Copy(Path.Combine(dir, "mpt.hmdl"), lista);
            // a picture the entry form copied into the picture folder, and one of a compilation
            Directory.CreateDirectory(kepek + "games");
            File.WriteAllText(kepek + "games/Tetris - boritó.jpg", "kép");
            // The Tetris picture exists on disk, while the compilation's picture path on the next
            // line points to a file that is never created.
            Sql(lista, "INSERT INTO games (cim, tulaj, kep_azon1) VALUES ('Tetris', 'Éva', '" + kepek + "games\\Tetris - boritó.jpg')");
            Sql(lista, "INSERT INTO zene_Valogatasok (eloado, album, szam_cime, szam_hossza, kep_azon1) VALUES ('Illés', 'Best of', 'Little Richard', '00:02:30', '" + kepek + "Various Artists\\Best of.jpg')");
            // KepMasolasaUtvonalra is the picture folder prefix that the export rewrites in the
            // copied rows.
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[Settings]\r\nShowSplashScreen=False\r\nLastFile=" + lista
                + "\r\n[UserSettings]\r\nKepUtvonalTarolasa=False\r\nKepMasolasaUtvonalra=" + kepek + "\r\n");
            olvasas ablak = Inditas();

            // a missing folder that the user does not want made: nothing is written, the dialog
            // stays open
            string nincs = Path.Combine(dir, "nincs", "lista.hmdl");
            // Each refusal must produce exactly one message, the language entries 141 and 235, and
            // must leave the dialog visible; the handler then closes it itself.
            Action<string, string> elutasitva = (menu, mezo) => Assert.Equal(new[] { lang.nyelvt[141] + ": " + lang.nyelvt[235] },
                TestHelper.Uzenetekkel(() => Ablakkal<export_import>(x =>
                {
                    TestHelper.Vezerlo<TextBox>(x, "txtBxExpImpUtvonal").Text = lista;
                    // For the export, mezo is the path field itself, so the target replaces lista.
                    // For the import, lista stays the source and the missing path becomes the
                    // target.
                    TestHelper.Vezerlo<TextBox>(x, mezo).Text = nincs;
                    TestHelper.Vezerlo<Button>(x, "btnOK").PerformClick();
                    Assert.True(x.Visible);
                    x.Close();
                }, () => Katt(ablak, menu))));
            elutasitva("MenuKatalogusExport", "txtBxExpImpUtvonal");
            elutasitva("MenuKatalogusImport", "txtBxImpFajlHelye");
            // Neither refusal created the missing folder.
            Assert.False(Directory.Exists(Path.GetDirectoryName(nincs)));

            string ki = Path.Combine(dir, "mentes", "lista.hmdl");
            var uzenetek = TestHelper.Uzenetekkel(() => Ablakkal<export_import>(x =>
            {
                TestHelper.Vezerlo<TextBox>(x, "txtBxExpImpUtvonal").Text = ki;
                // Both boxes are set so that pictures and settings.ini are copied along with the
                // catalogue.
                TestHelper.Vezerlo<CheckBox>(x, "chkBxExpImpKepekMenteseVisszaallitasa").Checked = true;
                TestHelper.Vezerlo<CheckBox>(x, "chkBxExpImpBeallitasok").Checked = true;
                TestHelper.Vezerlo<Button>(x, "btnOK").PerformClick();
            }, () => Katt(ablak, "MenuKatalogusExport")), true);
            // the new folder is asked for; each missing picture folder is reported (only games has one)
            Assert.Equal(lang.nyelvt[141] + ": " + lang.nyelvt[235], uzenetek.First());
            // The last message is the completion notice, language entry 192 with "!".
            Assert.Equal(": " + lang.nyelvt[192] + "!", uzenetek.Last());
            // The message of language entry 259 must appear exactly 19 times; the count is pinned
            // as given.
            Assert.Equal(19, uzenetek.Count(u => u == ": " + lang.nyelvt[259]));
            string mentes = Path.Combine(dir, "mentes") + "/";
            Assert.True(File.Exists(mentes + "games/Tetris - boritó.jpg"));
            // The picture prefix is swapped and the rest of the path is kept, so kepek +
            // "games\\Tetris - boritó.jpg" becomes mentes + "games\\Tetris - boritó.jpg".
            Assert.Equal(mentes + "games\\Tetris - boritó.jpg", Sorok(ki, "SELECT kep_azon1 FROM games").Rows[0][0]);
            // The compilation's path is rewritten too, even though its file never existed.
            Assert.Equal(mentes + "Various Artists\\Best of.jpg", Sorok(ki, "SELECT kep_azon1 FROM zene_Valogatasok").Rows[0][0]);
            // The exported settings.ini still names the original list as LastFile.
            Assert.Contains("LastFile=" + lista, File.ReadAllText(mentes + "settings.ini"));
            // the open catalogue is untouched
            Assert.Equal(kepek + "games\\Tetris - boritó.jpg", Sorok(lista, "SELECT kep_azon1 FROM games").Rows[0][0]);

            // import the export with its settings: the copy is opened
            string be = Path.Combine(dir, "visszatoltve", "lista.hmdl");
            // The import reads the exported file ki and writes the copy to be.
            TestHelper.Uzenetekkel(() => Ablakkal<export_import>(x =>
            {
                TestHelper.Vezerlo<TextBox>(x, "txtBxExpImpUtvonal").Text = ki;
                TestHelper.Vezerlo<TextBox>(x, "txtBxImpFajlHelye").Text = be;
                TestHelper.Vezerlo<CheckBox>(x, "chkBxExpImpBeallitasok").Checked = true;
                TestHelper.Vezerlo<Button>(x, "btnOK").PerformClick();
            }, () => Katt(ablak, "MenuKatalogusImport")), true);
            Assert.True(File.Exists(be));
            // After the import, the copy becomes both the remembered last file and the window's
            // title.
            Assert.Equal(be, files.files.UtoljaraMegnyitott);
            Assert.Equal("Listázó " + be, ablak.Text);
            Bezaras(ablak.Close);
        }
    }
}
