// Stand-in for the Jet OLE DB provider (System.Data.OleDb with "Microsoft.Jet.OLEDB.4.0"), which
// does not exist here (Mono's OleDb throws NotImplementedException). Only the members the program
// calls. A catalogue (.hmdl) is an SQLite file; the work is handed to SQLite through
// Mono.Data.Sqlite. The program's SQL stays as it is: this stand-in translates the Jet dialect it
// uses ("..." string literals, Jet column types, counter columns, ALTER TABLE with several
// columns) and gives time columns back as Jet does (DateTime on 1899-12-30).
#pragma warning disable CS0436 // these types stand in for System.Data's OleDb types
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Kapcsolat;
        readonly List<SqliteDataReader> nyitottOlvasok = new List<SqliteDataReader>();

        public OleDbConnection(string connectionString)
        {
            DataSource = AdatforrasUtvonala(connectionString);
        }

        /// <summary>the catalogue's path, from "Data Source = path[;...]"</summary>
        public string DataSource { get; private set; }

        internal bool Nyitva
        {
            get { return Kapcsolat != null; }
        }

        /// <summary>
        /// Opens an existing catalogue; a missing file, or one that is not a catalogue, throws.
        /// </summary>
        public void Open()
        {
            if (Nyitva)
                throw new InvalidOperationException("The connection is already open.");
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("The catalogue does not exist.", DataSource);
            var kapcsolat = new SqliteConnection("Data Source=" + DataSource + ";FailIfMissing=True");
            kapcsolat.Open();
            try
            {
                using (var proba = new SqliteCommand("SELECT count(*) FROM sqlite_master", kapcsolat))
                    proba.ExecuteScalar();
            }
            catch
            {
                kapcsolat.Dispose();
                throw;
            }
            Kapcsolat = kapcsolat;
        }

        /// <summary>Ends the open readers and closes; a closed connection stays as it is.</summary>
        public void Close()
        {
            if (!Nyitva)
                return;
            foreach (var olvaso in nyitottOlvasok)
                olvaso.Dispose();
            nyitottOlvasok.Clear();
            Kapcsolat.Dispose();
            Kapcsolat = null;
        }

        public void Dispose()
        {
            Close();
        }

        internal void OlvasoNyitva(SqliteDataReader olvaso)
        {
            nyitottOlvasok.Add(olvaso);
        }

        internal static string AdatforrasUtvonala(string kapcsolatSzoveg)
        {
            Match m = Regex.Match(kapcsolatSzoveg, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return Utvonal(m.Groups[1].Value.Trim());
        }

        /// <summary>
        /// A Windows path as this machine has it: slashes for backslashes, and each part in the
        /// case the file system has it.
        /// </summary>
        internal static string Utvonal(string utvonal)
        {
            utvonal = utvonal.Replace('\\', '/');
            if (utvonal == "" || File.Exists(utvonal) || Directory.Exists(utvonal))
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

    public class OleDbParameterCollection
    {
        internal readonly List<object> Ertekek = new List<object>();

        /// <summary>Parameters are bound by position ("?"), whatever their name.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Ertekek.Add(value);
        }
    }

    public class OleDbCommand
    {
        readonly string sql;

        public OleDbCommand(string cmdText)
        {
            sql = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sql = cmdText;
            Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand parancs = SqliteParancs(JetSql.Forditas(sql)[0]);
            SqliteDataReader olvaso = parancs.ExecuteReader();
            Connection.OlvasoNyitva(olvaso);
            return new OleDbDataReader(olvaso);
        }

        public int ExecuteNonQuery()
        {
            int sorok = 0;
            foreach (string utasitas in JetSql.Forditas(sql))
                using (SqliteCommand parancs = SqliteParancs(utasitas))
                    sorok += parancs.ExecuteNonQuery();
            return sorok;
        }

        /// <summary>The command holds nothing of its own: the SQLite commands end with each call.</summary>
        public void Dispose()
        {
        }

        SqliteCommand SqliteParancs(string utasitas)
        {
            if (Connection == null || !Connection.Nyitva)
                throw new InvalidOperationException("The connection is not open.");
            var parancs = new SqliteCommand(utasitas, Connection.Kapcsolat);
            foreach (object ertek in Parameters.Ertekek)
                parancs.Parameters.Add(new SqliteParameter { Value = ertek ?? DBNull.Value });
            return parancs;
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader olvaso;

        internal OleDbDataReader(SqliteDataReader olvaso)
        {
            this.olvaso = olvaso;
        }

        public bool Read()
        {
            return olvaso.Read();
        }

        /// <summary>Ends the reader, so the connection is free for the next command.</summary>
        public void Close()
        {
            olvaso.Dispose();
        }

        /// <summary>The column's index, regardless of case; an unknown name throws.</summary>
        public int GetOrdinal(string name)
        {
            for (int i = 0; i < olvaso.FieldCount; i++)
                if (string.Equals(olvaso.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>NULL is DBNull; a time column's text is a DateTime, as Jet gives it.</summary>
        public object GetValue(int ordinal)
        {
            if (olvaso.IsDBNull(ordinal))
                return DBNull.Value;
            if (IdoOszlop(ordinal))
                return JetSql.Idopont(olvaso.GetString(ordinal)); // the stored text, unconverted
            return olvaso.GetValue(ordinal);
        }

        internal int FieldCount
        {
            get { return olvaso.FieldCount; }
        }

        internal string GetName(int ordinal)
        {
            return olvaso.GetName(ordinal);
        }

        internal bool IdoOszlop(int ordinal)
        {
            string tipus = olvaso.GetDataTypeName(ordinal);
            return tipus != null && tipus.StartsWith("DATE", StringComparison.OrdinalIgnoreCase);
        }

        internal Type OszlopTipus(int ordinal)
        {
            if (IdoOszlop(ordinal))
                return typeof(DateTime);
            string tipus = (olvaso.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (tipus.Contains("INT"))
                return typeof(long);
            if (tipus == "TEXT")
                return typeof(string);
            return typeof(object);
        }
    }

    public class OleDbDataAdapter
    {
        readonly string sql;
        readonly OleDbConnection kapcsolat;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sql = selectCommandText;
            kapcsolat = selectConnection;
        }

        /// <summary>
        /// Adds the rows (and missing columns) to the table. A closed connection is opened and
        /// closed again; an open one stays open.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            bool nyitva = kapcsolat.Nyitva;
            if (!nyitva)
                kapcsolat.Open();
            try
            {
                OleDbDataReader olvaso = new OleDbCommand(sql, kapcsolat).ExecuteReader();
                var oszlopok = new DataColumn[olvaso.FieldCount];
                for (int i = 0; i < oszlopok.Length; i++)
                {
                    string nev = olvaso.GetName(i);
                    oszlopok[i] = dataTable.Columns[nev] ?? dataTable.Columns.Add(nev, olvaso.OszlopTipus(i));
                }
                int sorok = 0;
                dataTable.BeginLoadData();
                while (olvaso.Read())
                {
                    DataRow sor = dataTable.NewRow();
                    for (int i = 0; i < oszlopok.Length; i++)
                        sor[oszlopok[i]] = olvaso.GetValue(i);
                    dataTable.Rows.Add(sor);
                    sorok++;
                }
                dataTable.EndLoadData();
                return sorok;
            }
            finally
            {
                if (!nyitva)
                    kapcsolat.Close();
            }
        }
    }

    /// <summary>The Jet SQL the program sends, in SQLite's words.</summary>
    static class JetSql
    {
        static readonly DateTime JetNulladikNap = new DateTime(1899, 12, 30);

        /// <summary>One Jet statement as one or more SQLite statements.</summary>
        internal static string[] Forditas(string sql)
        {
            sql = Szovegek(sql);
            Match m = Regex.Match(sql, @"^\s*CREATE\s+TABLE\s+(\[[^\]]*\]|\S+)\s*\((.*)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                var oszlopok = new List<string>();
                foreach (string oszlop in m.Groups[2].Value.Split(','))
                    oszlopok.Add(OszlopTipus(oszlop));
                return new[] { "CREATE TABLE " + m.Groups[1].Value + " (" + string.Join(", ", oszlopok) + ")" };
            }
            m = Regex.Match(sql, @"^\s*ALTER\s+TABLE\s+(\[[^\]]*\]|\S+)\s+ADD\s+(?:COLUMN\s+)?(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                var utasitasok = new List<string>();
                foreach (string oszlop in m.Groups[2].Value.Split(','))
                    utasitasok.Add("ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + OszlopTipus(oszlop));
                return utasitasok.ToArray();
            }
            return new[] { sql };
        }

        /// <summary>"..." is a string literal in Jet: it becomes '...'; [..] and '...' stay.</summary>
        static string Szovegek(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[')
                {
                    char zaro = c == '[' ? ']' : '\'';
                    int vege = sql.IndexOf(zaro, i + 1);
                    if (vege < 0)
                        vege = sql.Length - 1;
                    sb.Append(sql, i, vege - i + 1);
                    i = vege;
                }
                else if (c == '"')
                {
                    var ertek = new StringBuilder();
                    for (i++; i < sql.Length; i++)
                    {
                        if (sql[i] == '"' && i + 1 < sql.Length && sql[i + 1] == '"')
                            ertek.Append(sql[++i]);
                        else if (sql[i] == '"')
                            break;
                        else
                            ertek.Append(sql[i]);
                    }
                    sb.Append('\'').Append(ertek.ToString().Replace("'", "''")).Append('\'');
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>"name jettype[(n)]" with SQLite's type for it.</summary>
        static string OszlopTipus(string oszlop)
        {
            Match m = Regex.Match(oszlop.Trim(), @"^(\[[^\]]*\]|\S+)\s+(\w+)\s*(\(\s*\d+\s*\))?\s*(.*)$");
            if (!m.Success)
                return oszlop.Trim();
            string tipus;
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "counter":
                case "autoincrement":
                    tipus = "INTEGER PRIMARY KEY AUTOINCREMENT";
                    break;
                case "string":
                case "text":
                case "memo":
                case "char":
                case "varchar":
                    tipus = "TEXT";
                    break;
                case "byte":
                case "short":
                case "long":
                case "integer":
                case "int":
                    tipus = "INTEGER";
                    break;
                case "datetime":
                case "date":
                    tipus = "DATETIME";
                    break;
                default:
                    tipus = m.Groups[2].Value + m.Groups[3].Value;
                    break;
            }
            return (m.Groups[1].Value + " " + tipus + " " + m.Groups[4].Value).Trim();
        }

        /// <summary>
        /// A stored time ("1:30:00", "01:30:00", a full date and time) as Jet gives it: a bare
        /// time falls on 1899-12-30. Text that is no time reads as DBNull.
        /// </summary>
        internal static object Idopont(string szoveg)
        {
            TimeSpan ido;
            DateTime datum;
            if (TimeSpan.TryParseExact(szoveg.Trim(), new[] { @"h\:mm\:ss", @"hh\:mm\:ss", @"h\:mm" }, CultureInfo.InvariantCulture, out ido))
                return JetNulladikNap + ido;
            if (DateTime.TryParse(szoveg, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum)
                || DateTime.TryParse(szoveg, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum))
                return datum;
            return DBNull.Value;
        }
    }
}
