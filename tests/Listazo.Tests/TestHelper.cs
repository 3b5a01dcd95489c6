using System;
using System.IO;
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
    }
}
