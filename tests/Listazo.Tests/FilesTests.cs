/*
 * Exercises the static files.files helpers in fresh temporary program folders. It covers
 * Settings.ini writing and reading, theme files, the update manifest under Update, compacting an
 * SQLite catalogue, and the return codes of PathCheck. Each test starts from
 * TestHelper.UjProgramKonyvtar, which points files.files.aktualisKonyvtar at a new empty folder.
 * It then sets the static fields the method under test reads, because those fields keep their
 * values between tests.
 */
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Listazo.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Round trip: the first read writes a missing file from memory, saved values are read
        /// back, then a broken file is rewritten.
        /// </summary>
        [Fact]
        public void SettingsAreWrittenWithDefaultsAndReadBackAfterSave()
        {
            string dir = TestHelper.UjProgramKonyvtar();
            files.files.nyelvezet = "HU_magyar";
            files.files.AktivLap = 0;
            files.files.SplashScreenShow = true;
            files.files.MWWidth = 0;

            // "" means <program folder>\Settings.ini
            files.files.ReadSettings("", true);
            // The read created the file from the values in memory, with [Settings], [UserSettings]
            // and [Theme] sections and CRLF line ends.
            string ini = File.ReadAllText(Path.Combine(dir, "Settings.ini"));
            Assert.Contains("[Settings]\r\nLangFile=HU_magyar\r\n", ini);
            Assert.Contains("ShowSplashScreen=True", ini);
            Assert.Contains("[UserSettings]", ini);
            Assert.Contains("WindowWith=0", ini);
            Assert.Contains("[Theme]", ini);

            files.files.nyelvezet = "EN_English";
            files.files.AktivLap = 7;
            files.files.SplashScreenShow = false;
            files.files.MWWidth = 1024;
            files.files.WinBackColor = "-16776961";
            files.files.SaveSettings("");

            // Memory is reset to the first values, so the assertions below pass only if the read
            // really loaded the saved ones.
            files.files.nyelvezet = "HU_magyar";
            files.files.AktivLap = 0;
            files.files.SplashScreenShow = true;
            files.files.MWWidth = 0;
            files.files.WinBackColor = "";
            // The test expects this path, written with a backslash and a lower-case name, to reach
            // the same Settings.ini; afterwards the folder must still hold exactly one file.
            files.files.ReadSettings(dir + "\\settings.ini", true);
            Assert.Equal("EN_English", files.files.nyelvezet);
            Assert.Equal(7, files.files.AktivLap);
            Assert.False(files.files.SplashScreenShow);
            Assert.Equal(1024, files.files.MWWidth);
            Assert.Equal("-16776961", files.files.WinBackColor);
            Assert.Single(Directory.GetFiles(dir));

            // an unparsable value makes ReadSettings rewrite the whole file from memory
            File.WriteAllText(Path.Combine(dir, "Settings.ini"), "[userSETTINGS]\r\nlasttab = abc\r\n");
            files.files.ReadSettings("", true);
            ini = File.ReadAllText(Path.Combine(dir, "Settings.ini"));
            // Compared in lower case because the test does not fix the key's letter case in the
            // rewritten file.
            Assert.Contains("lasttab=7", ini.ToLowerInvariant());
            Assert.Contains("LangFile=EN_English", ini);
        }

        /// <summary>
        /// With false, ReadTheme puts the colour only into tempWinBackColor and leaves WinBackColor
        /// alone. With true, it writes WinBackColor and empties the temp field.
        /// </summary>
        [Fact]
        public void ThemeFileKeepsItsHeaderAndColours()
        {
            string dir = TestHelper.UjProgramKonyvtar();
            string lth = Path.Combine(dir, "sotet.lth");
            files.files.ThemeName = "Sötét";
            files.files.ThemeOwner = "Kovács Éva";
            files.files.ThemeEmail = "eva@example.org";
            files.files.WinBackColor = "-16777216";
            files.files.ErrorColor = "-65536";
            Assert.True(files.files.WriteThemeHeader(lth));
            Assert.Contains("ThemeName=Sötét", File.ReadAllText(lth));

            // Changing the live colour first makes clear which field each read writes.
            files.files.WinBackColor = "-1";
            Assert.True(files.files.ReadTheme(lth, false));
            Assert.Equal("-16777216", files.files.tempWinBackColor);
            Assert.Equal("-1", files.files.WinBackColor);
            Assert.True(files.files.ReadTheme(lth, true));
            Assert.Equal("-16777216", files.files.WinBackColor);
            Assert.Equal("", files.files.tempWinBackColor);
        }

        /// <summary>
        /// Writes version.ini under Update, then reads single keys back: a numeric value lands in
        /// UpdateVerzio, a text value in StringUpdateVerzio.
        /// </summary>
        [Fact]
        public void UpdateManifestIsWrittenAndReadAsNumberOrText()
        {
            string dir = TestHelper.UjProgramKonyvtar();
            Directory.CreateDirectory(Path.Combine(dir, "Update"));
            files.files.LangVerzio = "béta";
            files.files.ElerhetoNyelvek = new string[files.files.ElerhetoNyelvekMaxSzama];
            files.files.Themes = new[] { "", "Sötét" };
            files.files.WriteUpdateFileInfo("version.ini");

            // ReadUpdateFileInfo gets the path in backslash form while the file check uses
            // Path.Combine; the test expects both to reach the same file.
            string manifest = dir + "\\Update\\version.ini";
            string text = File.ReadAllText(Path.Combine(dir, "Update", "version.ini"));
            Assert.Contains("[Files]\r\nHMDL=", text);
            // Themes has an empty slot 0 and Sötét in slot 1, and the section's first line is
            // Themes_1=Sötét.
            Assert.Contains("[Themes]\r\nThemes_1=Sötét", text);

            files.files.ReadUpdateFileInfo("Files", "Update", manifest);
            Assert.Equal(211, files.files.UpdateVerzio);
            // Langs holds béta, which is not a number, so it goes to StringUpdateVerzio and
            // UpdateVerzio keeps the 211 from the previous read.
            files.files.ReadUpdateFileInfo("Files", "Langs", manifest);
            Assert.Equal("béta", files.files.StringUpdateVerzio);
            Assert.Equal(211, files.files.UpdateVerzio);
        }

        /// <summary>
        /// Creates 2000 rows of 500-character text and deletes all but 100, so the file keeps its
        /// freed pages until CompactFile. The result must be under a fifth of the size and still
        /// hold all 100 rows.
        /// </summary>
        [Fact]
        public void CompactFileShrinksTheCatalogueAndKeepsItsRows()
        {
            string dir = TestHelper.UjProgramKonyvtar();
            string db = Path.Combine(dir, "lista.hmdl");
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // printf('%0500d', i) zero-pads each number to 500 characters, so the 1900 deleted
                // rows leave a file many times larger than the 100 kept ones need.
                cmd.CommandText = "CREATE TABLE dvd_filmek (tabla_sora INTEGER PRIMARY KEY, cim TEXT);"
                    + "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000) "
                    + "INSERT INTO dvd_filmek (cim) SELECT printf('%0500d', i) FROM n;"
                    + "DELETE FROM dvd_filmek WHERE tabla_sora > 100;";
                cmd.ExecuteNonQuery();
            }
            // Pooled connections could keep the file open, so pools are cleared before measuring
            // and compacting.
            SqliteConnection.ClearAllPools();
            long before = new FileInfo(db).Length;

            files.files.CompactFile(db);

            Assert.True(new FileInfo(db).Length < before / 5);
            // No new.hmdl may be left in the folder after compacting.
            Assert.False(File.Exists(Path.Combine(dir, "new.hmdl")));
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT count(*) FROM dvd_filmek";
                // SQLite's count comes back as a 64-bit integer, hence 100L.
                Assert.Equal(100L, cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// PathCheck either returns false with a message number in uzenet, or true with 0 there and
        /// the possibly completed path in ujUtvonal.
        /// </summary>
        [Fact]
        public void PathCheckBranches()
        {
            int uzenet;
            string ujUtvonal;

            Assert.False(files.files.PathCheck(null, "export", out uzenet, out ujUtvonal));
            Assert.Equal(261, uzenet);

            // no file name: each window type has its own message
            Assert.False(files.files.PathCheck("/tmp/kepek/", "export", out uzenet, out ujUtvonal));
            Assert.Equal(231, uzenet);
            Assert.False(files.files.PathCheck("/tmp/kepek/", "txtBxMegnyitando", out uzenet, out ujUtvonal));
            Assert.Equal(49, uzenet);
            Assert.False(files.files.PathCheck("/tmp/kepek/", "txtBxMentendo", out uzenet, out ujUtvonal));
            Assert.Equal(50, uzenet);

            // a missing extension gets .hmdl
            Assert.True(files.files.PathCheck("/tmp/filmek/lista", "txtBxMentendo", out uzenet, out ujUtvonal));
            Assert.Equal("/tmp/filmek/lista.hmdl", ujUtvonal);
            Assert.Equal(0, uzenet);

            // the picture folder must be a folder
            Assert.True(files.files.PathCheck("/tmp/kepek/", "SettingsPicture", out uzenet, out ujUtvonal));
            Assert.False(files.files.PathCheck("/tmp/kepek/a.jpg", "SettingsPicture", out uzenet, out ujUtvonal));
            Assert.Equal(300, uzenet);

            // one character is no drive root
            Assert.False(files.files.PathCheck("C", "export", out uzenet, out ujUtvonal));
            Assert.Equal(261, uzenet);
        }
    }
}
