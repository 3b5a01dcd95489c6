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
    public class MainWindowTests
    {
        const BindingFlags Rejtett = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A program folder with what the start needs, and the program's static state reset.</summary>
        static string ProgramMappa(string beallitasok = "[Settings]\r\nShowSplashScreen=False\r\n")
        {
            string ki = TestHelper.KimenetiKonyvtar();
            string dir = TestHelper.UjProgramKonyvtar();
            Directory.CreateDirectory(Path.Combine(dir, "lang"));
            foreach (string lng in Directory.GetFiles(Path.Combine(ki, "lang")))
                File.Copy(lng, Path.Combine(dir, "lang", Path.GetFileName(lng)));
            File.Copy(Path.Combine(ki, "mpt.hmdl"), Path.Combine(dir, "mpt.hmdl"));
            File.Copy(Path.Combine(ki, "callenex.hmdl"), Path.Combine(dir, "callenex.hmdl"));
            File.WriteAllText(Path.Combine(dir, "settings.ini"), beallitasok);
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
            files.files.ElerhetoNyelvek = new string[files.files.ElerhetoNyelvekMaxSzama];
            return dir;
        }

        static olvasas Inditas()
        {
            var ablak = new olvasas();
            ablak.Show();
            Application.DoEvents();
            return ablak;
        }

        static T M<T>(object f, string nev) { return (T)f.GetType().GetField(nev, Rejtett).GetValue(f); }

        static void Katt(object f, string menu) { M<ToolStripItem>(f, menu).PerformClick(); }

        /// <summary>Runs a call that opens a modal window of type T and lets kezelo work it.</summary>
        static void Ablakkal<T>(Action<T> kezelo, Action hivas) where T : Form
        {
            bool kesz = false;
            var idozito = new Timer { Interval = 150 };
            idozito.Tick += (s, e) =>
            {
                T ablak = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible);
                if (ablak != null && !kesz)
                {
                    kesz = true;
                    idozito.Stop();
                    kezelo(ablak);
                }
            };
            idozito.Start();
            try { hivas(); } finally { idozito.Stop(); }
            Assert.True(kesz, typeof(T).Name + " did not open");
        }

        /// <summary>Runs a call that shows a file dialog, and types fajl into it.</summary>
        static void Fajlvalasztassal(string fajl, Action hivas)
        {
            bool kesz = false;
            var idozito = new Timer { Interval = 150 };
            idozito.Tick += (s, e) =>
            {
                Form ablak = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (ablak != null && !kesz)
                {
                    kesz = true;
                    object dialogus = ablak.GetType().GetField("owner", Rejtett).GetValue(ablak);
                    Type t = typeof(FileDialog);
                    ((ComboBox)t.GetField("fileNameComboBox", Rejtett).GetValue(dialogus)).Text = fajl;
                    ((Button)t.GetField("openSaveButton", Rejtett).GetValue(dialogus)).PerformClick();
                }
            };
            idozito.Start();
            try { hivas(); } finally { idozito.Stop(); }
            Assert.True(kesz, "no file dialog");
        }

        static DataTable Sorok(string lista, string sql)
        {
            var dt = new DataTable();
            new OleDbDataAdapter(sql, new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            return dt;
        }

        static string Talalat(olvasas ablak) { return M<Label>(ablak, "lbltalalat_van").Text; }

        [Fact]
        public void StartOnANewCatalogueThenExitKeepsWindowAndTab()
        {
            string dir = ProgramMappa("");
            olvasas ablak = Inditas();
            string lista = Path.Combine(dir, "Listazo.hmdl");
            Assert.True(File.Exists(lista));
            Assert.Equal("Listázó " + dir + "\\Listazo.hmdl", ablak.Text);
            Assert.Equal("0 találat", Talalat(ablak));
            M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex = 2;
            ablak.Size = new System.Drawing.Size(900, 600);
            Katt(ablak, "kilepes");
            Assert.True(ablak.IsDisposed);

            string ini = File.ReadAllText(Path.Combine(dir, "settings.ini"));
            Assert.Contains("WindowWith=900", ini);
            Assert.Contains("LastTab=2", ini);
            Assert.Contains("LastFile=" + dir + "\\Listazo.hmdl", ini);
            // the next start opens the same list on the same tab, with the same size
            files.files.AktivLap = 0;
            files.files.UtoljaraMegnyitott = "";
            ablak = Inditas();
            Assert.Equal(2, M<TabControl>(ablak, "tbCtrlOlvasas").SelectedIndex);
            Assert.Equal(900, ablak.Width);
            ablak.Close();
        }

        [Fact]
        public void OpenAnOldCatalogueUpgradesItSaveAsAndNewList()
        {
            string dir = ProgramMappa();
            // an old (version 0) catalogue: no verzio, UHD and e-book tables, no PG/CreatedDate
            string regi = Path.Combine(dir, "regi.hmdl");
            File.Copy(Path.Combine(dir, "callenex.hmdl"), regi);
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + regi))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "DROP TABLE verzio; DROP TABLE UHD_filmek; DROP TABLE Ebooks; ALTER TABLE zene_EloadoAlbum DROP COLUMN PG; ALTER TABLE zene_EloadoAlbum DROP COLUMN CreatedDate;"
                    + "INSERT INTO zene_EloadoAlbum (eloado, album, tulaj) VALUES ('Omega', 'Trombitás Frédi', 'Éva');";
                cmd.ExecuteNonQuery();
            }
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();

            olvasas ablak = Inditas();
            Fajlvalasztassal(regi, () => Katt(ablak, "megnyitas"));
            Assert.Equal("Listázó " + regi, ablak.Text);
            Assert.Equal("1 találat", Talalat(ablak));
            Assert.Equal("12", Sorok(regi, "SELECT verzio FROM verzio").Rows[0][0]);
            Sorok(regi, "SELECT PG, CreatedDate FROM zene_EloadoAlbum");
            Sorok(regi, "SELECT * FROM Ebooks");

            // Save as: the copy becomes the open list
            string masolat = Path.Combine(dir, "masolat.hmdl");
            Fajlvalasztassal(masolat, () => Katt(ablak, "mentesMasNeven"));
            Assert.Equal(masolat, files.files.UtoljaraMegnyitott);
            Assert.Equal(masolat, olvasas.counts.DataSource);

            // New list: a new catalogue from callenex.hmdl, the open list stays
            string uj = Path.Combine(dir, "uj.hmdl");
            Assert.Equal(new[] { "" }, TestHelper.Uzenetekkel(() => Fajlvalasztassal(uj, () => Katt(ablak, "uj"))));
            Assert.Equal("12", Sorok(uj, "SELECT verzio FROM verzio").Rows[0][0]);
            Assert.Equal(masolat, files.files.UtoljaraMegnyitott);
            ablak.Close();
        }
    }
}
