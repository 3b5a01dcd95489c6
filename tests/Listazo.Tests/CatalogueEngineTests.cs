/*
 * Checks the catalogue data layer on its own, through the same OleDb classes and SQL text the
 * program sends, with no form open. UjLista creates each catalogue with the program's own file
 * creation in a fresh temporary folder and returns it closed, so every test decides when to open
 * it. Rows written the way the entry form writes them are read back the way the main window and
 * editor read them. An old catalogue stripped with SQLite is brought up again by replaying the
 * upgrade statements, and open errors and double-quoted literals are probed.
 */
extern alias sysdata;
using System;
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;
using DataRow = sysdata::System.Data.DataRow;
using DataTable = sysdata::System.Data.DataTable;

namespace Listazo.Tests
{
    public class CatalogueEngineTests
    {
        /// <summary>A new list made the way File > New list makes it (from callenex.hmdl).</summary>
        static OleDbConnection UjLista(string nev)
        {
            string program = TestHelper.KimenetiKonyvtar();
            // A 32-digit GUID names a new folder on each call, so no two tests share a file and
            // nev stays the file's own name.
            string lista = Path.Combine(Path.GetTempPath(), "listazo-" + Guid.NewGuid().ToString("N"), nev);
            Directory.CreateDirectory(Path.GetDirectoryName(lista));
            files.files.torolheto = true;
            files.files.nyilvantartasFajlLetrehozas(lista, "nem");
            // DBadatok is the connection-string prefix that the file path completes; the
            // connection comes back unopened.
            return new OleDbConnection(files.files.DBadatok + lista);
        }

        [Fact]
        public void FilmWrittenAsTheEntryFormDoesIsListedAsTheMainWindowReadsIt()
        {
            OleDbConnection felvitel = UjLista("filmek.hmdl");
            felvitel.Open();
            // the entry form's FilmBeiras: INSERT with "?" markers, every value a string
            OleDbCommand task = new OleDbCommand("INSERT INTO dvd_filmek (cim, eredeti_cim, nyelv, felirat, stilus, db_dvd, hossz, tulaj" +
                ", kolcson, diszk_kod, tortenet, hely_azon, iro, rendezte, szereplok, felbontas, VideoCodec, HangCodec, PG, CreatedDate, meret" +
                ", kep_azon1, kep_azon2, kep_azon3, kep_azon4) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, \"\", \"\", \"\", \"\")");
            // The 21 values bind to the 21 ? markers by position, not by name: the sixth, "01",
            // goes to db_dvd, the seventh, "01:48:00", to hossz, and the last three to PG,
            // CreatedDate and meret. The four kep_azon columns get literal empty strings.
            foreach (string ertek in new[] { "A tanú", "The Witness", "AC3/6 Magyar", "", "Vígjáték", "01", "01:48:00", "Kovács Éva",
                "", "D-7", "", "polc", "", "Bacsó Péter", "", "", "", "", "12", "1969", "4,3 GB" })
                task.Parameters.AddWithValue("?", ertek);
            task.Connection = felvitel;
            Assert.Equal(1, task.ExecuteNonQuery());
            // Closed before Fill, which opens a closed connection itself and closes it again when
            // done.
            felvitel.Close();

            // the main window's film listing (olvasas.MusicFilmAndGameTables.cs), through Fill on a closed connection
            var dt = new DataTable();
            var da = new OleDbDataAdapter("SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM dvd_filmek ORDER BY cim, eredeti_cim", felvitel);
            Assert.Equal(1, da.Fill(dt));
            // A command on the connection after Fill throws, which proves Fill left it closed.
            Assert.Throws<InvalidOperationException>(() => new OleDbCommand("SELECT 1", felvitel).ExecuteReader());
            DataRow sor = dt.Rows[0];
            Assert.Equal("A tanú", sor["cim"]);
            // db_dvd is text, so "01" keeps its leading zero.
            Assert.Equal("01", sor["db_dvd"]);
            Assert.Equal(typeof(DateTime), dt.Columns["hossz"].DataType);
            // The time text comes back as a DateTime on the OLE Automation base date, 30 Dec 1899,
            // so 01:48:00 reads as 1899-12-30 01:48.
            Assert.Equal(new DateTime(1899, 12, 30, 1, 48, 0), sor["hossz"]);
            // ToString follows the current culture; the expected year. month. day. order with an
            // unpadded hour ties this line to a culture that formats dates that way.
            Assert.Equal("1899. 12. 30. 1:48:00", sor["hossz"].ToString());

            // the editor's reader path: select *, GetOrdinal regardless of case, GetValue
            felvitel.Open();
            OleDbDataReader r = new OleDbCommand("select * from dvd_filmek where tabla_sora = 1", felvitel).ExecuteReader();
            Assert.True(r.Read());
            // GetOrdinal finds the lower-case column from the upper-case name.
            Assert.Equal("D-7", r.GetValue(r.GetOrdinal("DISZK_KOD")));
            Assert.Throws<IndexOutOfRangeException>(() => r.GetOrdinal("szerzo"));
            // an empty time reads as DBNull
            new OleDbCommand("UPDATE dvd_filmek SET hossz = \"\"", felvitel).ExecuteNonQuery();
            r = new OleDbCommand("SELECT hossz FROM dvd_filmek", felvitel).ExecuteReader();
            Assert.True(r.Read());
            // An empty string in the date-time column reads back as DBNull, not as "" or the base
            // date.
            Assert.Equal(DBNull.Value, r.GetValue(0));
            felvitel.Close();
            // A second Close on a closed connection throws nothing.
            felvitel.Close();
        }

        [Fact]
        public void UpgradeStatementsBringAVersion0CatalogueTo12()
        {
            OleDbConnection counts = UjLista("regi.hmdl");
            // a version-0 catalogue: no verzio, UHD and e-book tables, no PG/CreatedDate or olvasva
            using (var c = new SqliteConnection("Data Source=" + counts.DataSource))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // All the DROP statements are joined into one CommandText and run by the single
                // ExecuteNonQuery below.
                cmd.CommandText = "DROP TABLE verzio; DROP TABLE UHD_filmek; DROP TABLE Felnott_UHD_filmek; DROP TABLE UHD_sorozatok; DROP TABLE Ebooks;"
                    + "ALTER TABLE konyv DROP COLUMN olvasva;";
                foreach (string t in new[] { "zene_EloadoAlbum", "zene_Valogatasok", "dvd_filmek", "divx_filmek", "BD_filmek", "FelnottDVDfilmek",
                    "FelnottDivXFilmek", "FelnottBDfilmek", "dvd_sorozatok", "divx_sorozatok", "BD_sorozatok", "VHS_filmek", "games", "bakelit" })
                    cmd.CommandText += "ALTER TABLE " + t + " DROP COLUMN PG; ALTER TABLE " + t + " DROP COLUMN CreatedDate;";
                cmd.ExecuteNonQuery();
            }
            // Closes pooled SQLite connections so none stays open on the file when the OleDb
            // connection opens it.
            SqliteConnection.ClearAllPools();

            // the statements of olvasas.NyilvantartasFajlVerzioEllenorzes, in its order
            counts.Open();
            // Any exception type will do; only the failure on the missing table matters.
            Assert.ThrowsAny<Exception>(() => new OleDbCommand("SELECT verzio FROM verzio", counts).ExecuteReader());
            new OleDbCommand("CREATE TABLE verzio (verzio string(20), azonosito string(3))", counts).ExecuteNonQuery();
            // Closed and reopened after the first CREATE, so the remaining statements run on a
            // fresh Open.
            counts.Close();
            counts.Open();
            new OleDbCommand("ALTER TABLE konyv ADD olvasva string(20)", counts).ExecuteNonQuery();
            new OleDbCommand("CREATE TABLE UHD_filmek (tabla_sora autoincrement, cim string (100), eredeti_cim string (100), nyelv string (100), felirat string (100), hossz DateTime, stilus string (100), felbontas string (50), diszk_kod string (50), db_dvd string (5), kolcson string (100), tulaj string (100), hely_azon string (100), iro string (100), szereplok string, rendezte string (100), tortenet Memo, VideoCodec string (50), HangCodec string (50), meret string (50), kep_azon1 Memo, kep_azon2 Memo, kep_azon3 Memo, kep_azon4 Memo)", counts).ExecuteNonQuery();
            new OleDbCommand("CREATE TABLE Ebooks (tabla_sora autoincrement,  iro string (200), cim string (100), eredeti_cim string (100), nyelv string (100), oldal string(10), kiadas_eve string (4), sorozat_resze string (100), stilus string (50), kolcson string (50), tulaj string (50), hely_azon string (50), tortenet Memo, szereplok string, olvasva string(20), kep_azon1 Memo, kep_azon2 Memo)", counts).ExecuteNonQuery();
            // verzio is dropped and created again before the version row goes in, so it ends up
            // with exactly one row.
            new OleDbCommand("DROP TABLE verzio", counts).ExecuteNonQuery();
            new OleDbCommand("CREATE TABLE verzio (verzio string(20), azonosito string(3))", counts).ExecuteNonQuery();
            new OleDbCommand("INSERT INTO verzio (verzio, azonosito) VALUES (11, 'ver')", counts).ExecuteNonQuery();
            // Only three of the stripped tables get the columns back, one ALTER adding both.
            foreach (string t in new[] { "UHD_filmek", "dvd_filmek", "bakelit" })
                new OleDbCommand("ALTER TABLE " + t + " ADD PG byte, CreatedDate string (4)", counts).ExecuteNonQuery();
            new OleDbCommand("UPDATE verzio SET verzio = 12 WHERE azonosito = 'ver'", counts).ExecuteNonQuery();

            OleDbDataReader r = new OleDbCommand("SELECT verzio FROM verzio", counts).ExecuteReader();
            Assert.True(r.Read());
            // ToString then short.Parse give 12 whether the stored value comes back as text or as
            // a number.
            Assert.Equal(12, short.Parse(r.GetValue(r.GetOrdinal("verzio")).ToString()));
            Assert.False(r.Read());
            // new tables number their rows, text keeps leading zeros, PG and CreatedDate are there
            var ins = new OleDbCommand("INSERT INTO UHD_filmek (cim, db_dvd, PG, CreatedDate) VALUES (?, ?, ?, ?)", counts);
            foreach (string v in new[] { "Dűne", "01", "12", "2021" })
                ins.Parameters.AddWithValue("?", v);
            ins.ExecuteNonQuery();
            // Running the same command twice adds two rows, numbered 1 and 2.
            ins.ExecuteNonQuery();
            var dt = new DataTable();
            new OleDbDataAdapter("SELECT tabla_sora, db_dvd, PG FROM UHD_filmek", counts).Fill(dt);
            Assert.Equal(2L, dt.Rows[1]["tabla_sora"]);
            Assert.Equal("01", dt.Rows[0]["db_dvd"]);
            // PG is declared byte, so the string "12" reads back as the long 12, while db_dvd,
            // declared string, keeps "01".
            Assert.Equal(12L, dt.Rows[0]["PG"]);
            // Nothing is asserted: the query only has to run, which shows olvasva is back in
            // konyv.
            new OleDbCommand("SELECT olvasva FROM konyv", counts).ExecuteReader();
            counts.Close();
        }

        [Fact]
        public void OpenAndQueryErrorsAndDoubleQuotedValues()
        {
            string dir = TestHelper.UjProgramKonyvtar();
            // Open on a missing file throws FileNotFoundException, and the next line checks that
            // the failed Open created no file.
            Assert.Throws<FileNotFoundException>(() => new OleDbConnection(files.files.DBadatok + dir + "\\nincs.hmdl").Open());
            Assert.False(File.Exists(Path.Combine(dir, "nincs.hmdl")));
            File.WriteAllText(Path.Combine(dir, "szoveg.hmdl"), "ez nem katalogus, csak szoveg, eleg hosszan ahhoz hogy fejlecnek latsszon");
            // A text file under a catalogue name fails to open; the exception type is not pinned
            // down.
            Assert.ThrowsAny<Exception>(() => new OleDbConnection(files.files.DBadatok + dir + "\\szoveg.hmdl").Open());

            OleDbConnection c = UjLista("jatekok.hmdl");
            c.Open();
            Assert.Throws<InvalidOperationException>(() => c.Open());
            // Two titles equal the column names cim and tulaj, and every owner contains an
            // apostrophe, all for the DELETE below.
            foreach (string cim in new[] { "cim", "tulaj", "Tetris" })
            {
                var ins = new OleDbCommand("INSERT INTO games (cim, tulaj) VALUES (?, ?)", c);
                ins.Parameters.AddWithValue("?", cim);
                ins.Parameters.AddWithValue("?", "Ödön's");
                ins.ExecuteNonQuery();
            }
            // the delete condition the main window builds: values in "..." literals
            Assert.Equal(1, new OleDbCommand("DELETE FROM games WHERE cim = \"cim\" and tulaj = \"Ödön's\"", c).ExecuteNonQuery());
            var dt = new DataTable();
            new OleDbDataAdapter("SELECT cim FROM games WHERE cim like \"%t%\" ORDER BY cim", c).Fill(dt);
            // The two rows left both match %t% and come back ordered by cim.
            Assert.Equal(new object[] { "Tetris", "tulaj" }, new[] { dt.Rows[0][0], dt.Rows[1][0] });
            c.Close();
        }
    }
}
