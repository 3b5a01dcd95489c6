/*
 * Checks the language tables. lang.orszag loads the texts for files.files.nyelvezet into
 * lang.nyelvt, and every slot index the sources use must be non-empty in both Hungarian and
 * English. HasznaltSorszamok collects those indexes from literal nyelvt[n] reads in the
 * repository's .cs files outside tests and obj, plus the values of the caption enums. Other tests
 * check that the languages found in the output folder reach the update manifest, and that About
 * shows Hungarian texts and closes with both OK and Escape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Listazo.Tests
{
    public class LangTests
    {
        /// <summary>Every literal index the sources read from lang.nyelvt, and the enum slots.</summary>
        static SortedSet<int> HasznaltSorszamok()
        {
            var sorszamok = new SortedSet<int> { 24, 25, 27 }; // Conv.cs reads these through a variable
            foreach (string fajl in Directory.GetFiles(TestHelper.ForrasKonyvtar(), "*.cs", SearchOption.AllDirectories))
                if (!fajl.Contains("/tests/") && !fajl.Contains("/obj/"))
                    foreach (Match m in Regex.Matches(File.ReadAllText(fajl), @"nyelvt\[(\d+)\]"))
                        sorszamok.Add(int.Parse(m.Groups[1].Value));
            // Each enum member's numeric value is also a slot, because code casts it to an index
            // into nyelvt.
            foreach (Type t in new[] { typeof(lang.felirat), typeof(Nyelvv.Szovegek.WinowTitle), typeof(Nyelvv.Szovegek.UserData),
                typeof(Nyelvv.Szovegek.Buttons), typeof(Nyelvv.Szovegek.Labels), typeof(Nyelvv.Szovegek.Windows) })
                foreach (int ertek in Enum.GetValues(t))
                    sorszamok.Add(ertek);
            return sorszamok;
        }

        [Fact]
        public void HungarianThenEnglishFillEveryUsedText()
        {
            // Makes the output folder, which holds the lang files, the program folder.
            TestHelper.KimenetiKonyvtar();
            var hasznalt = HasznaltSorszamok();
            // A low count would mean the scan missed the sources, for instance from a wrong root
            // folder.
            Assert.True(hasznalt.Count > 240);

            files.files.nyelvezet = "HU_magyar";
            lang.orszag();
            // The copy keeps the Hungarian texts whether the next orszag call overwrites this
            // array or replaces it.
            var magyar = (string[])lang.nyelvt.Clone();
            files.files.nyelvezet = "EN_English";
            lang.orszag();

            foreach (int i in hasznalt)
            {
                Assert.False(string.IsNullOrEmpty(magyar[i]), "HU " + i);
                Assert.False(string.IsNullOrEmpty(lang.nyelvt[i]), "EN " + i);
            }
            Assert.Equal("Névjegy", magyar[14]);
            Assert.Equal("About", lang.nyelvt[14]);
            Assert.Equal("The Listazo developers", files.files.Forditotta);
            // the search combos map a text back to its column: (int)felirat must be that text's slot
            Assert.Equal("Author", lang.nyelvt[(int)lang.felirat.olvaso]);
            // modes are told apart by comparing these texts
            Assert.NotEqual(lang.nyelvt[7], lang.nyelvt[8]);
            Assert.NotEqual(magyar[174], magyar[175]);
        }

        /// <summary>
        /// ElerhetoNyelvekBeolvasas fills both arrays from the output folder in name order and
        /// leaves unused slots null. WriteUpdateFileInfo then lists them as Lang_1, Lang_2 and
        /// their versions by name.
        /// </summary>
        [Fact]
        public void AvailableLanguagesGoIntoTheUpdateManifest()
        {
            string dir = TestHelper.KimenetiKonyvtar();
            // Both arrays are reset to their full size, so entries from earlier tests cannot
            // remain.
            files.files.ElerhetoNyelvek = new string[files.files.ElerhetoNyelvekMaxSzama];
            files.files.ElerhetoNyelvekVerzio = new string[files.files.ElerhetoNyelvekMaxSzama];
            lang.ElerhetoNyelvekBeolvasas();
            Assert.Equal(new[] { "EN_English", "HU_magyar", null }, new[] { files.files.ElerhetoNyelvek[0], files.files.ElerhetoNyelvek[1], files.files.ElerhetoNyelvek[2] });
            Assert.Equal("1", files.files.ElerhetoNyelvekVerzio[1]);

            Directory.CreateDirectory(Path.Combine(dir, "Update"));
            // Deleted so the manifest is written fresh; File.Delete does not throw when the file
            // is absent.
            File.Delete(Path.Combine(dir, "Update", "version.ini"));
            files.files.WriteUpdateFileInfo("version.ini");
            string manifest = File.ReadAllText(Path.Combine(dir, "Update", "version.ini"));
            Assert.Contains("[Languages]\r\nLang_1=EN_English\r\nLang_2=HU_magyar\r\n", manifest);
            Assert.Contains("[LanguageVersions]\r\nEN_English=1\r\nHU_magyar=1\r\n", manifest);
        }

        [Fact]
        public void AboutShowsTheLanguageAndClosesWithOkAndEscape()
        {
            TestHelper.KimenetiKonyvtar();
            files.files.nyelvezet = "HU_magyar";
            lang.orszag();

            var about = new About();
            about.Show();
            Assert.Equal("Névjegy", about.Text);
            Assert.Equal("Köszönet:", TestHelper.Vezerlo<Label>(about, "lblKoszonet").Text);
            TestHelper.Vezerlo<Button>(about, "btnOK").PerformClick();
            Assert.True(about.IsDisposed);

            about = new About();
            about.Show();
            var msg = new Message();
            // ProcessCmdKey is protected, so it is reached by reflection.
            var cmdKey = typeof(About).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            // true means the key was handled, and the form must then be disposed.
            Assert.True((bool)cmdKey.Invoke(about, new object[] { msg, Keys.Escape }));
            Assert.True(about.IsDisposed);
        }
    }
}
