// Stand-in for the JRO COM library (Microsoft Jet and Replication Objects): only
// JetEngine.CompactDatabase, which files.files.CompactFile calls. Catalogues are SQLite files
// here (see stubs/OleDb), so compacting is SQLite's VACUUM INTO, sent through the OleDb stand-in.
#pragma warning disable CS0436 // these types stand in for System.Data's OleDb types
using System.Data.OleDb;
using System.IO;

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
            var forras = new OleDbConnection(SourceConnection);
            string cel = new OleDbConnection(DestConnection).DataSource;
            if (File.Exists(cel))
                throw new IOException("The destination catalogue already exists: " + cel);
            forras.Open();
            try
            {
                var parancs = new OleDbCommand("VACUUM INTO ?", forras);
                parancs.Parameters.AddWithValue("?", cel);
                parancs.ExecuteNonQuery();
            }
            finally
            {
                forras.Close();
            }
        }
    }
}
