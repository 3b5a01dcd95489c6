// Stand-in for the JRO COM library (Microsoft Jet and Replication Objects): only
// JetEngine.CompactDatabase, which files.files.CompactFile calls. Catalogues are SQLite files
// here (see stubs/OleDb), so compacting is SQLite's VACUUM INTO through Mono.Data.Sqlite.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// Both arguments are connection strings ("... Data Source = path[;...]"). The destination
        /// must not exist yet.
        /// </summary>
        public void CompactDatabase(string SourceConnection, string DestConnection)
        {
            string forras = AdatforrasUtvonala(SourceConnection);
            string cel = AdatforrasUtvonala(DestConnection);
            if (!File.Exists(forras))
                throw new FileNotFoundException("The source catalogue does not exist", forras);
            if (File.Exists(cel))
                throw new IOException("The destination catalogue already exists: " + cel);
            using (var kapcsolat = new SqliteConnection("Data Source=" + forras + ";FailIfMissing=True"))
            {
                kapcsolat.Open();
                using (var parancs = kapcsolat.CreateCommand())
                {
                    parancs.CommandText = "VACUUM INTO ?";
                    parancs.Parameters.Add(new SqliteParameter { Value = cel });
                    parancs.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The file path after "Data Source =" in a connection string, with backslashes as slashes
        /// and each part found in the case the file system has it.
        /// </summary>
        internal static string AdatforrasUtvonala(string kapcsolatSzoveg)
        {
            int kezdet = kapcsolatSzoveg.IndexOf("Data Source", StringComparison.OrdinalIgnoreCase);
            string utvonal = kapcsolatSzoveg.Substring(kezdet + "Data Source".Length).TrimStart(' ', '=');
            int vege = utvonal.IndexOf(';');
            if (vege >= 0)
                utvonal = utvonal.Substring(0, vege);
            return Utvonal(utvonal.Trim());
        }

        internal static string Utvonal(string utvonal)
        {
            utvonal = utvonal.Replace('\\', '/');
            if (File.Exists(utvonal) || Directory.Exists(utvonal))
                return utvonal;
            string szulo = Path.GetDirectoryName(utvonal);
            if (string.IsNullOrEmpty(szulo) || szulo == utvonal)
                return utvonal;
            szulo = Utvonal(szulo);
            string nev = Path.GetFileName(utvonal);
            if (Directory.Exists(szulo))
                foreach (string bejegyzes in Directory.GetFileSystemEntries(szulo))
                    if (string.Equals(Path.GetFileName(bejegyzes), nev, StringComparison.OrdinalIgnoreCase))
                        return Path.Combine(szulo, Path.GetFileName(bejegyzes));
            return Path.Combine(szulo, nev);
        }
    }
}
