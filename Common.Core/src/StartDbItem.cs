/*
 * Keeps the application options it is given and turns a database file path into a SQLite
 * connection string.
 */
using PitScan.Settings;

namespace Common.Core
{
    public class StartDbItem
    {
        private readonly ApplicationOptions settings;
        public StartDbItem(ApplicationOptions settings)
        {
            this.settings = settings;
        }

        #region Conn Data

        /// <summary>
        /// Only DataSource is set, so every other connection option keeps the builder's default.
        /// </summary>
        public string GetConnString(string db_file)
        {
            return new System.Data.SQLite.SQLiteConnectionStringBuilder() { DataSource = db_file }.ConnectionString;
        }
        #endregion
    }
}
