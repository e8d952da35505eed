// A small replacement for SQL Server Compact's System.Data.SqlServerCe, which is Windows-only and cannot be had here; it hands on to SQLite (Mono.Data.Sqlite).
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>Creates and compacts a database file.</summary>
    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string m_connectionString;

        /// <summary>Engine for the database of a connection string "Data Source=file".</summary>
        public SqlCeEngine(string connectionString) { m_connectionString = connectionString; }

        /// <summary>Creates the empty database file; refused when the file exists.</summary>
        public void CreateDatabase()
        {
            string file = FilePath(m_connectionString);
            if (File.Exists(file)) throw new IOException("The database file already exists: " + file);
            SqliteConnection.CreateFile(file);
        }

        /// <summary>Compacts the database (VACUUM).</summary>
        public void Shrink()
        {
            using (SqliteConnection connection = new SqliteConnection(ToSqlite(m_connectionString)))
            using (SqliteCommand command = new SqliteCommand("VACUUM", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Nothing to release.</summary>
        public void Dispose() { }

        /// <summary>The full path of the file the connection string names, with '\' read as a separator.</summary>
        internal static string FilePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return Path.GetFullPath(((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>The SQLite connection string for a SQL CE one (only the file is kept).</summary>
        internal static string ToSqlite(string connectionString)
        {
            return "Data Source=" + FilePath(connectionString) + ";Version=3;BinaryGUID=False";
        }
    }

    /// <summary>A connection to a database file.</summary>
    public sealed class SqlCeConnection : DbConnection
    {
        private readonly SqliteConnection m_inner = new SqliteConnection();
        private string m_connectionString;

        /// <summary>Connection for "Data Source=file".</summary>
        public SqlCeConnection(string connectionString) { this.ConnectionString = connectionString; }

        internal SqliteConnection Inner { get { return m_inner; } }

        /// <summary>The SQL CE connection string.</summary>
        public override string ConnectionString
        {
            get { return m_connectionString; }
            set { m_connectionString = value; m_inner.ConnectionString = SqlCeEngine.ToSqlite(value); }
        }

        /// <summary>Empty: one database per file.</summary>
        public override string Database { get { return string.Empty; } }
        /// <summary>The database file.</summary>
        public override string DataSource { get { return m_inner.DataSource; } }
        /// <summary>The SQLite version.</summary>
        public override string ServerVersion { get { return m_inner.ServerVersion; } }
        /// <summary>Open or closed.</summary>
        public override ConnectionState State { get { return m_inner.State; } }

        /// <summary>Not supported.</summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        /// <summary>Opens the connection.</summary>
        public override void Open() { m_inner.Open(); }
        /// <summary>Closes the connection.</summary>
        public override void Close() { m_inner.Close(); }

        /// <summary>Starts a transaction.</summary>
        public new SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(this, m_inner.BeginTransaction()); }

        /// <inheritdoc/>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return this.BeginTransaction(); }
        /// <inheritdoc/>
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(null, this); }
        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing) m_inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A transaction on a connection.</summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection m_connection;
        private readonly SqliteTransaction m_inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner) { m_connection = connection; m_inner = inner; }

        /// <summary>The SQLite transaction while it is pending, else null.</summary>
        internal SqliteTransaction Inner { get { return m_inner.Connection == null ? null : m_inner; } }

        /// <summary>The isolation level.</summary>
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.Serializable; } }
        /// <inheritdoc/>
        protected override DbConnection DbConnection { get { return m_connection; } }
        /// <summary>Commits the transaction.</summary>
        public override void Commit() { m_inner.Commit(); }
        /// <summary>Rolls the transaction back.</summary>
        public override void Rollback() { m_inner.Rollback(); }
        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing) m_inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
