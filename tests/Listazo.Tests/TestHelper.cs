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

        /// <summary>Closes every message box that opens during a call, and returns their captions.</summary>
        public static List<string> Uzenetekkel(Action hivas)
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
    }
}
