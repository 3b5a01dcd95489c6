/*
 * Builds an old-format catalogue with SQLite, then drives the converter form through three runs.
 * In the first, an existing target is kept and nothing starts. In the second, Escape interrupts a
 * run and the form stays open. The third is a full run, where a compilation title is split by hand
 * in the split dialog. The test then reads the new catalogue and checks that albums, tracks,
 * compilations, films, programs and books arrived with the owner name typed into the form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Listazo.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>An old-format catalogue (the tables and columns the converter reads), made with SQLite.</summary>
        static string RegiKatalogus(string dir)
        {
            string regi = Path.Combine(dir, "regi lista.hmdl");
            using (var c = new SqliteConnection("Data Source=" + regi))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // The recursive insert adds 32768 tracks with only a title and no
                // eloado_azonosito, so they belong to no album. The check after the full run
                // expects just the two tracks of album 7. Lengths are stored as text such as
                // '3:10:00'.
                cmd.CommandText = @"
CREATE TABLE eloado (ELOADO TEXT, ALBUM TEXT, kod INTEGER);
CREATE TABLE szamok (CIM TEXT, IDO TEXT, MERET TEXT, BITRATA TEXT, KOD TEXT, eloado_azonosito INTEGER);
CREATE TABLE Valogatasok (ELOADO TEXT, ALBUM TEXT, IDO TEXT, BITRATA TEXT, MERET TEXT, KOD TEXT);
CREATE TABLE DVD_Filmek (CIM TEXT, EREDETI_CIM TEXT, Nyelv TEXT, Felirat TEXT, db_DVD TEXT, Hossz TEXT, Stilus TEXT);
CREATE TABLE Filmek_videoklippek (CIM TEXT, MEGJEGYZES TEXT, Nyelv TEXT, Felbontas TEXT, MERET TEXT, Hossz TEXT, Stilus TEXT, Video TEXT, Hang TEXT, kod TEXT);
CREATE TABLE games (NEV TEXT, Megjegyzes TEXT, MERET TEXT, KOD TEXT);
CREATE TABLE progs_other (Programok TEXT, Megjegyzes TEXT, MERET TEXT, KOD TEXT);
CREATE TABLE vhs (cim TEXT, Eredeti_cim TEXT, hang TEXT, hossz TEXT, kod TEXT);
CREATE TABLE konyv (szerzo TEXT, cim TEXT, oldal TEXT, kiadas_eve TEXT, sorozat_resze TEXT);
INSERT INTO eloado VALUES ('Omega', '10000 lépés', 7);
INSERT INTO szamok VALUES ('Petróleumlámpa', '3:10:00', '4 MB', '192', 'CD-1', 7);
INSERT INTO szamok VALUES ('Tíz év az egy nap', '4:00:00', '5 MB', '192', 'CD-1', 7);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 32768) INSERT INTO szamok (CIM) SELECT 'Árva szám' FROM n;
INSERT INTO Valogatasok VALUES ('Illés - Little Richard', 'Slágerek', '2:30:00', '128', '3 MB', 'CD-2');
INSERT INTO Valogatasok VALUES ('Kossuth Lajos táviratot küldött', 'Slágerek', '2:40:00', '128', '3 MB', 'CD-2');
INSERT INTO DVD_Filmek VALUES ('A tanú', 'The Witness', 'Magyar', '', '1', '1:48:00', 'Vígjáték');
INSERT INTO Filmek_videoklippek VALUES ('Klip', 'koncert', 'Magyar', '640x480', '700 MB', '0:05:00', 'Zene', 'XviD', 'MP3', 'DX-1');
INSERT INTO games VALUES ('Tetris', 'klasszikus', '1 MB', 'G-1');
INSERT INTO progs_other VALUES ('Notepad', 'szerkesztő', '2 MB', 'P-1');
INSERT INTO vhs VALUES ('Indul a bakterház', 'Indul a bakterház', 'Magyar', '1:25:00', 'V-7');
INSERT INTO konyv VALUES ('Jókai Mór', 'Az arany ember', '480', '1872', '');";
                cmd.ExecuteNonQuery();
            }
            // Clears the SQLite pool so that no pooled connection still holds the file when the
            // converter opens it.
            SqliteConnection.ClearAllPools();
            return regi;
        }

        [Fact]
        public void ConvertAnOldCatalogue()
        {
            string dir = ProgramMappa();
            string regi = RegiKatalogus(dir);
            string uj = Path.Combine(dir, "uj lista.hmdl");
            // This file already exists with the content "régi". After the declined start it must
            // still hold exactly that.
            string megtartando = Path.Combine(dir, "megtartando.hmdl");
            File.WriteAllText(megtartando, "régi");
            // Target of the interrupted run. Its games table is expected to be empty at the end.
            string megszakitott = Path.Combine(dir, "megszakitott.hmdl");
            olvasas ablak = Inditas();
            string[] uzenetek = null;
            Ablakkal<Conv.Conv>(c =>
            {
                TestHelper.Vezerlo<TextBox>(c, "txtBxMegnyitando").Text = regi;
                TestHelper.Vezerlo<ComboBox>(c, "cmbBxElvalasztojel").SelectedItem = "-";
                TestHelper.Vezerlo<ComboBox>(c, "cmbBxCsereles").SelectedItem = "_";
                TestHelper.Vezerlo<TextBox>(c, "txtBxTulaj").Text = "Kovács Éva";
                var szal = TestHelper.Vezerlo<BackgroundWorker>(c, "hatterSzal");
                // Pumps messages until the background worker is idle or 60 seconds pass, so the
                // worker's events can reach the form on this thread. A timeout returns silently,
                // and the asserts that follow catch it.
                Action varakozas = () =>
                {
                    var vege = DateTime.Now.AddSeconds(60);
                    while (szal.IsBusy && DateTime.Now < vege)
                        Application.DoEvents();
                };
                // an existing target kept with No, and the save dialog cancelled: nothing starts
                TestHelper.Vezerlo<TextBox>(c, "txtBxMentendo").Text = megtartando;
                // Exactly one message is expected: text 149, then ": ", then text 148.
                Assert.Equal(new[] { lang.nyelvt[149] + ": " + lang.nyelvt[148] }, TestHelper.Uzenetekkel(() =>
                    Fajlvalasztassal(null, () => TestHelper.Vezerlo<Button>(c, "btnOK").PerformClick())));
                Assert.False(szal.IsBusy);
                Assert.Equal("régi", File.ReadAllText(megtartando));
                // Escape during a run stops it before the next category, and the form stays
                TestHelper.Vezerlo<TextBox>(c, "txtBxMentendo").Text = megszakitott;
                TestHelper.Vezerlo<Button>(c, "btnOK").PerformClick();
                // 0x100 is WM_KEYDOWN. PreProcessMessage hands the Escape key to the form as if it
                // had been pressed.
                var esc = Message.Create(c.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
                c.PreProcessMessage(ref esc);
                varakozas();
                // A DialogResult of None and a visible OK button show that the form was not closed
                // by the interruption.
                Assert.Equal(DialogResult.None, c.DialogResult);
                Assert.True(TestHelper.Vezerlo<Button>(c, "btnOK").Visible);

                TestHelper.Vezerlo<TextBox>(c, "txtBxMentendo").Text = uj;
                // The messages shown during the full run are collected into uzenetek and checked
                // after the form closes.
                uzenetek = TestHelper.Uzenetekkel(() =>
                    // a compilation title without the separator is split by hand
                    Ablakkal<Conv.ValogatasSzetvalasztas>(v =>
                    {
                        // The separator chosen above is "-". 'Illés - Little Richard' splits on
                        // it, but this title has no "-", so it comes to the dialog whole.
                        Assert.Equal("Kossuth Lajos táviratot küldött", TestHelper.Vezerlo<Label>(v, "lblEgyutt").Text);
                        TestHelper.Vezerlo<TextBox>(v, "txtBxEloado").Text = "Koncz Zsuzsa";
                        TestHelper.Vezerlo<TextBox>(v, "txtBxAlbum").Text = "Slágerek";
                        TestHelper.Vezerlo<TextBox>(v, "txtBxCim").Text = "Kossuth Lajos táviratot küldött";
                        TestHelper.Vezerlo<Button>(v, "btnOK").PerformClick();
                    }, () =>
                    {
                        TestHelper.Vezerlo<Button>(c, "btnOK").PerformClick();
                        varakozas();
                    })).ToArray();
                c.Close();
            }, () => Katt(ablak, "konvertalas"));
            Bezaras(ablak.Close);

            // The full run shows one message: an empty prefix, ": " and text 151.
            Assert.Equal(new[] { ": " + lang.nyelvt[151] }, uzenetek);
            var albumok = Sorok(uj, "SELECT eloado, album, tulaj, diszk_kod FROM zene_EloadoAlbum");
            // The album row takes the owner typed into the form and the disc code CD-1, which its
            // tracks carry.
            Assert.Equal(new object[] { "Omega", "10000 lépés", "Kovács Éva", "CD-1" }, albumok.Rows[0].ItemArray);
            Assert.Equal(2, Sorok(uj, "SELECT * FROM zene_EloadoAlbum_szamok").Rows.Count);
            var valogatas = Sorok(uj, "SELECT eloado, szam_cime FROM zene_Valogatasok ORDER BY tabla_sora");
            // 'Illés - Little Richard' is split at "-", and both sides are trimmed of spaces.
            Assert.Equal(new object[] { "Illés", "Little Richard" }, valogatas.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Koncz Zsuzsa", "Kossuth Lajos táviratot küldött" }, valogatas.Rows[1].ItemArray);
            // The DVD length '1:48:00' comes back as a time on 1899-12-30, the day Jet puts bare
            // times on.
            Assert.Equal(new DateTime(1899, 12, 30, 1, 48, 0), Sorok(uj, "SELECT hossz FROM dvd_filmek").Rows[0][0]);
            Assert.Equal("XviD", Sorok(uj, "SELECT VideoCodec FROM divx_filmek").Rows[0][0]);
            // Games, programs and VHS films each take the owner name as well.
            foreach (string tabla in new[] { "games", "progs", "VHS_filmek" })
                Assert.Equal("Kovács Éva", Sorok(uj, "SELECT tulaj FROM " + tabla).Rows[0][0]);
            Assert.Equal("Jókai Mór", Sorok(uj, "SELECT iro FROM konyv").Rows[0][0]);
            // The interrupted run stopped before the games category, so that table has no rows.
            Assert.Equal(0, Sorok(megszakitott, "SELECT * FROM games").Rows.Count);
        }
    }
}
