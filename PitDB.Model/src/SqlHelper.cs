using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace PitDB
{
    /// <summary>
    /// Plain SQL access to an SQLite database file, used for update scripts and for reading
    /// another program's database.
    /// </summary>
    public class SqlHelper : IDisposable
    {
        private readonly string dbFile;
        private SQLiteConnection connection;

        /// <summary>
        /// isFile false: path is the folder holding BazaPit.db; true: path is the database file.
        /// </summary>
        public SqlHelper(string path, bool isFile)
        {
            dbFile = isFile ? path : Path.Combine(path, "BazaPit.db");
        }

        /// <summary>Text of the last error.</summary>
        public string LastError { get; private set; }

        public bool Connect()
        {
            try
            {
                if (!File.Exists(dbFile))
                {
                    LastError = "Brak pliku bazy danych: " + dbFile;
                    return false;
                }
                connection = new SQLiteConnection(new SQLiteConnectionStringBuilder() { DataSource = dbFile }.ConnectionString);
                connection.Open();
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                connection = null;
                return false;
            }
        }

        /// <summary>
        /// Runs a statement or a whole script in one transaction; false when it fails.
        /// </summary>
        public bool ExecQuery(string sql)
        {
            if (connection == null)
                return false;
            using (SQLiteTransaction tr = connection.BeginTransaction())
            {
                try
                {
                    using (var cmd = new SQLiteCommand(sql, connection, tr))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    tr.Rollback();
                    return false;
                }
            }
        }

        /// <summary>Rows returned by a query.</summary>
        public DataTable Select(string sql)
        {
            var table = new DataTable();
            using (var adapter = new SQLiteDataAdapter(sql, connection))
            {
                adapter.Fill(table);
            }
            return table;
        }

        public void Dispose()
        {
            connection?.Dispose();
            connection = null;
        }
    }
}
