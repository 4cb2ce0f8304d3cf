// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which works on Windows only.
// It keeps the members the library calls and hands the work on to SQLite (Microsoft.Data.Sqlite):
// on Open, the SQL script named like the connection's "Data Source" with the ending .sql
// (db/refdb.mdb becomes db/refdb.sql) is loaded into an in-memory database, and Jet's Len() is
// registered as the SQLite function len. The library only reads, so nothing is written back; the
// password in the connection string is not used.
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private string stDatenquelle;
        internal SqliteConnection Verbindung;

        public OleDbConnection(string stConnString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = stConnString;
            stDatenquelle = builder["Data Source"].ToString();
        }

        public void Open()
        {
            string stSkript = File.ReadAllText(Path.ChangeExtension(stDatenquelle, ".sql"));
            Verbindung = new SqliteConnection("Data Source=:memory:");
            Verbindung.Open();
            Verbindung.CreateFunction("len", (string stWert) => stWert == null ? (int?)null : stWert.Length);
            SqliteCommand command = Verbindung.CreateCommand();
            command.CommandText = stSkript;
            command.ExecuteNonQuery();
        }

        public void Close()
        {
            if (Verbindung != null) Verbindung.Close();
            Verbindung = null;
        }
    }

    public class OleDbCommand
    {
        private SqliteCommand command;

        public OleDbCommand(string stSql, OleDbConnection connection)
        {
            command = connection.Verbindung.CreateCommand();
            command.CommandText = stSql;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        internal SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[int intSpalte]
        {
            get { return reader[intSpalte]; }
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataSet ds)
        {
            DataTable table = new DataTable();
            table.Load(command.ExecuteReader().reader);
            ds.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
