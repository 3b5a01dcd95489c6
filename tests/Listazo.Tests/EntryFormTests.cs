extern alias sysdata;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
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
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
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

    static class FormListaBovites
    {
        public static IEnumerable<Form> Cast(this FormCollection formok)
        {
            foreach (Form f in formok) yield return f;
        }
    }
}
