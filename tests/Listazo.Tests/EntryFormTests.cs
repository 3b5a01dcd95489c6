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
            files.files.nyelvezet = "HU_magyar";
            lang.orszag();
            string lista = Path.Combine(Path.GetTempPath(), "listazo-" + Guid.NewGuid().ToString("N") + ".hmdl");
            files.files.torolheto = true;
            files.files.nyilvantartasFajlLetrehozas(lista, "nem");
            files.files.UtoljaraMegnyitott = lista;
            files.files.FelvitelAzonosFulon = false;
            files.files.KepUtvonalTarolasa = true;
            return lista;
        }

        /// <summary>The entry form as the main window builds it (up.up in the main window).</summary>
        static MediaEntryForm Urlap(bool uj, string tipus = "", string[] adatok = null)
        {
            files.files.UjAdatKlikk = uj;
            var urlap = new MediaEntryForm(tipus, adatok ?? new string[30], new string[20]);
            urlap.Show();
            return urlap;
        }

        static T M<T>(MediaEntryForm f, string nev) { return TestHelper.Vezerlo<T>(f, nev); }

        static DataTable Sorok(string lista, string sql)
        {
            var dt = new DataTable();
            new OleDbDataAdapter(sql, new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            return dt;
        }

        /// <summary>Closes every message box that opens during a call, and returns their captions.</summary>
        static List<string> Uzenetekkel(Action hivas)
        {
            var szovegek = new List<string>();
            var idozito = new Timer { Interval = 200 };
            idozito.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        szovegek.Add(f.Text);
                        f.Close();
                    }
            };
            idozito.Start();
            try { hivas(); } finally { idozito.Stop(); }
            return szovegek;
        }

        static void Film(MediaEntryForm f, string cim)
        {
            M<TabControl>(f, "tbCtrlFelvitel").SelectTab("upFilm");
            M<ComboBox>(f, "dvdTitleBox").Text = cim;
            M<ComboBox>(f, "cmbBxDVDEredetiCime").Text = "The Witness";
            M<ListBox>(f, "lstBxFilmHang").Items.Add("AC3/6 Magyar");
            M<MaskedTextBox>(f, "dvdDurationBox").Text = "014800";
        }

        [Fact]
        public void AddAFilmWithItsOwnerThenEditIt()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            Film(f, "A tanú");
            M<RadioButton>(f, "hdRadioButton").Checked = true;
            OtherDatas egyeb = M<OtherDatas>(f, "EgyebAdatokAblak");
            egyeb.TulajBeallitas("Kovács Éva");
            egyeb.RendezoBeallitas("Bacsó Péter");
            egyeb.PublishedDateBeallitas("1969");
            Assert.Empty(Uzenetekkel(() => M<Button>(f, "btnRogzitUjAdat").PerformClick()));
            f.Close();

            DataTable dt = Sorok(lista, "SELECT * FROM BD_filmek");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("A tanú", dt.Rows[0]["cim"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
            Assert.Equal("Bacsó Péter", dt.Rows[0]["rendezte"]);
            Assert.Equal("1969", dt.Rows[0]["CreatedDate"]);
            Assert.Equal(new DateTime(1899, 12, 30, 1, 48, 0), dt.Rows[0]["hossz"]);

            // edit: the main window passes the row in the film layout (olvasas.9.cs)
            var a = new string[30];
            for (int i = 0; i < a.Length; i++) a[i] = "";
            a[0] = "A tanú"; a[1] = "The Witness"; a[2] = "AC3/6 Magyar"; a[4] = "01:48:00"; a[9] = "01";
            a[11] = "Kovács Éva"; a[15] = "Bacsó Péter"; a[23] = dt.Rows[0]["tabla_sora"].ToString(); a[24] = "BD_filmek"; a[26] = "1969";
            files.files.AktivLap = 2;
            f = Urlap(false, "film", a);
            Assert.Equal("A tanú", M<ComboBox>(f, "dvdTitleBox").Text);
            Assert.True(M<RadioButton>(f, "hdRadioButton").Checked);
            M<ComboBox>(f, "dvdTitleBox").Text = "A tanú (felújított)";
            Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick());
            Assert.True(f.IsDisposed);
            dt = Sorok(lista, "SELECT cim, tulaj, rendezte FROM BD_filmek");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("A tanú (felújított)", dt.Rows[0]["cim"]);
            Assert.Equal("Bacsó Péter", dt.Rows[0]["rendezte"]);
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
            M<ComboBox>(f, "cmbBxBookOldalszam").Text = "0272";
            M<CheckBox>(f, "chkBxElolvasva").Checked = true;
            M<OtherDatas>(f, "EgyebAdatokAblak").TulajBeallitas("Kovács Éva");
            Assert.Empty(Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick()));

            DataTable dt = Sorok(lista, "SELECT * FROM konyv");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("0272", dt.Rows[0]["oldal"]);
            Assert.Equal(lang.nyelvt[230], dt.Rows[0]["olvasva"]);

            // edit with the book layout of the main window (olvasas.10.cs)
            var a = new string[30];
            for (int i = 0; i < a.Length; i++) a[i] = "";
            a[0] = "Szabó Magda"; a[1] = "Az ajtó"; a[3] = "Magyar"; a[4] = "0272"; a[9] = "Kovács Éva"; a[17] = lang.nyelvt[230];
            a[23] = dt.Rows[0]["tabla_sora"].ToString();
            files.files.AktivLap = 8;
            f = Urlap(false, "konyv", a);
            Assert.True(M<CheckBox>(f, "chkBxElolvasva").Checked);
            M<ComboBox>(f, "cmbBxBookCim").Text = "Az ajtó (2. kiadás)";
            Assert.Empty(Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick()));
            dt = Sorok(lista, "SELECT cim, iro, tulaj FROM konyv");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("Az ajtó (2. kiadás)", dt.Rows[0]["cim"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
        }

        [Fact]
        public void MissingOwnerSavesNothingAndSaysWhy()
        {
            string lista = UjKatalogus();
            MediaEntryForm f = Urlap(true);
            Film(f, "Szindbád");
            List<string> uzenetek = Uzenetekkel(() => M<Button>(f, "btnRogzitKilep").PerformClick());
            Assert.Equal(new[] { lang.nyelvt[158] + "!" }, uzenetek);
            Assert.False(f.IsDisposed);
            Assert.Equal(0, Sorok(lista, "SELECT * FROM dvd_filmek").Rows.Count);
            M<Button>(f, "btnNemRogzitKilep").PerformClick();
            Assert.True(f.IsDisposed);
        }
    }

    public class CustomTableEntryTests
    {
        static T M<T>(MediaEntryForm f, string nev) { return TestHelper.Vezerlo<T>(f, nev); }

        static void Hiv(MediaEntryForm f, string kezelo)
        {
            typeof(MediaEntryForm).GetMethod(kezelo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { f, EventArgs.Empty });
        }

        /// <summary>Types a column's value the way the form takes it: select the column, type, leave.</summary>
        static void Adat(MediaEntryForm f, int oszlop, string ertek)
        {
            M<ListBox>(f, "lstBxSajatOszlopnevek").SelectedIndex = oszlop;
            Hiv(f, "lstBxSajatTablanevek_Click");
            M<ComboBox>(f, "cmbBxSajatTablaOszlopAdatFelvitel").Text = ertek;
            Hiv(f, "cmbBxSajatTablaOszlopAdatFelvitel_Leave");
        }

        static MediaEntryForm SajatFul(string tabla)
        {
            files.files.UjAdatKlikk = true;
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
            string lista = Path.Combine(Path.GetTempPath(), "listazo-" + Guid.NewGuid().ToString("N") + ".hmdl");
            TestHelper.KimenetiKonyvtar();
            lang.orszag();
            files.files.torolheto = true;
            files.files.nyilvantartasFajlLetrehozas(lista, "nem");
            files.files.UtoljaraMegnyitott = lista;

            MediaEntryForm f = SajatFul("Borok listája");
            foreach (string oszlop in new[] { "Név", "Évjárat" })
            {
                M<ComboBox>(f, "cmbBxSajatOszlopNev").Text = oszlop;
                M<Button>(f, "btnSajatOszlopHozzaadasa").PerformClick();
            }
            Adat(f, 0, "Egri bikavér");
            Adat(f, 1, "2015");
            M<Button>(f, "btnRogzitKilep").PerformClick();
            Assert.True(f.IsDisposed);

            f = SajatFul("Borok_listája");
            Assert.Equal(new object[] { "Név", "Évjárat" }, M<ListBox>(f, "lstBxSajatOszlopnevek").Items.Cast<object>().ToArray());
            M<ComboBox>(f, "cmbBxSajatOszlopNev").Text = "Szín";
            M<Button>(f, "btnSajatOszlopHozzaadasa").PerformClick();
            Adat(f, 0, "Kadarka");
            Adat(f, 2, "vörös");
            M<Button>(f, "btnRogzitKilep").PerformClick();

            var dt = new DataTable();
            new OleDbDataAdapter("SELECT * FROM Egyedi_tabla_adatok", new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("Borok_listája", dt.Rows[0]["tablanev"]);
            Assert.Equal("3", dt.Rows[0]["oszlopok_szama"].ToString());
            Assert.Equal("Szín", dt.Rows[0]["oszlop_03"]);
            dt = new DataTable();
            new OleDbDataAdapter("SELECT * FROM [Borok_listája] ORDER BY tabla_sora", new OleDbConnection(files.files.DBadatok + lista)).Fill(dt);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("2015", dt.Rows[0]["Évjárat"]);
            Assert.Equal("Kovács Éva", dt.Rows[0]["tulaj"]);
            Assert.Equal("vörös", dt.Rows[1]["Szín"]);
        }
    }
}
