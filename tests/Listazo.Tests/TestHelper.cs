using System;
using System.IO;
using System.Reflection;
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
    }
}
