using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in static fields (files.files, lang, the main window's connection),
// so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Listazo.Tests
{
    static class TestHelper
    {
        /// <summary>A new empty folder, set as the program folder (files.files.aktualisKonyvtar).</summary>
        public static string UjProgramKonyvtar()
        {
            string dir = Path.Combine(Path.GetTempPath(), "listazo-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            files.files.aktualisKonyvtar = dir;
            return dir;
        }

        /// <summary>The test's output folder (with lang\ and the stand-ins) as the program folder.</summary>
        public static string KimenetiKonyvtar()
        {
            files.files.aktualisKonyvtar = Path.GetDirectoryName(typeof(TestHelper).Assembly.Location);
            // a second ReadSettings in one process on a file without [Theme] leaves the error
            // colour empty; the forms parse it
            files.files.ErrorColor = files.files.tempErrorColor = "-65536";
            return files.files.aktualisKonyvtar;
        }

        /// <summary>The repository's root (where Listazo.sln is).</summary>
        public static string ForrasKonyvtar()
        {
            string dir = Path.GetDirectoryName(typeof(TestHelper).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "Listazo.sln")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>A form's control by its field name.</summary>
        public static T Vezerlo<T>(object form, string nev)
        {
            return (T)form.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Answers every message box that opens during a call (Yes where it asks, else closes it),
        /// and returns "caption: text" of each.
        /// </summary>
        public static List<string> Uzenetekkel(Action hivas, bool igen = false)
        {
            var szovegek = new List<string>();
            var idozito = new Timer { Interval = 200 };
            idozito.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Mono's message box keeps its text in a private field
                        szovegek.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                        // its buttons, in the order of MessageBoxButtons (Yes first)
                        var gombok = f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as Button[];
                        var fajta = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                        if (gombok != null && MessageBoxButtons.YesNo.Equals(fajta))
                            gombok[igen ? 0 : 1].PerformClick();
                        else
                            f.Close();
                    }
            };
            idozito.Start();
            try { hivas(); } finally { idozito.Stop(); }
            return szovegek;
        }
    }
}
