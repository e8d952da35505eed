// A small replacement for SQL Server Compact's System.Data.SqlServerCe, which is Windows-only and cannot be had here; it hands on to SQLite (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>A SQL statement run on a connection; the SQL CE dialect is translated to SQLite's.</summary>
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection m_parameters = new SqlCeParameterCollection();
        private SqlCeConnection m_connection;
        private SqlCeTransaction m_transaction;
        private SqliteCommand m_inner;

        /// <summary>Command with its text.</summary>
        public SqlCeCommand(string commandText) { this.CommandText = commandText; }
        /// <summary>Command with its text and connection.</summary>
        public SqlCeCommand(string commandText, SqlCeConnection connection) { this.CommandText = commandText; m_connection = connection; }

        /// <summary>The SQL text (SQL CE dialect).</summary>
        public override string CommandText { get; set; }
        /// <summary>Not used.</summary>
        public override int CommandTimeout { get; set; }
        /// <summary>Text only.</summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        /// <summary>Not used.</summary>
        public override bool DesignTimeVisible { get; set; }
        /// <summary>How a data adapter's update refreshes the row.</summary>
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        /// <summary>The connection.</summary>
        public new SqlCeConnection Connection { get { return m_connection; } set { m_connection = value; } }
        /// <summary>The transaction.</summary>
        public new SqlCeTransaction Transaction { get { return m_transaction; } set { m_transaction = value; } }
        /// <summary>The parameters.</summary>
        public new SqlCeParameterCollection Parameters { get { return m_parameters; } }

        /// <inheritdoc/>
        protected override DbConnection DbConnection { get { return m_connection; } set { m_connection = (SqlCeConnection)value; } }
        /// <inheritdoc/>
        protected override DbTransaction DbTransaction { get { return m_transaction; } set { m_transaction = (SqlCeTransaction)value; } }
        /// <inheritdoc/>
        protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }

        /// <summary>Nothing to cancel.</summary>
        public override void Cancel() { }
        /// <summary>Nothing to prepare.</summary>
        public override void Prepare() { }
        /// <inheritdoc/>
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(null, null); }

        /// <summary>Runs the statement; the statements SQLite needs not (identity_insert, constraints) do nothing.</summary>
        public override int ExecuteNonQuery()
        {
            string sql = SqlCeDialect.Translate(this.CommandText);
            return sql.Trim().Length == 0 ? 0 : this.inner(sql).ExecuteNonQuery();
        }

        /// <summary>The first column of the first row.</summary>
        public override object ExecuteScalar() { return this.inner(SqlCeDialect.Translate(this.CommandText)).ExecuteScalar(); }

        /// <inheritdoc/>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return this.inner(SqlCeDialect.Translate(this.CommandText)).ExecuteReader(behavior);
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing && m_inner != null) m_inner.Dispose();
            base.Dispose(disposing);
        }

        private SqliteCommand inner(string sql)
        {
            if (m_inner != null) m_inner.Dispose();
            m_inner = new SqliteCommand(sql, m_connection.Inner, m_transaction == null ? null : m_transaction.Inner);
            foreach (SqlCeParameter parameter in m_parameters)
            {
                object value = parameter.Value is DateTime ? SqlCeDialect.ToText((DateTime)parameter.Value) : parameter.Value ?? DBNull.Value;
                m_inner.Parameters.Add(new SqliteParameter(parameter.ParameterName, value));
            }
            return m_inner;
        }
    }

    /// <summary>Translates the SQL CE dialect that reaches the provider to SQLite's; datetimes are kept as text in one shape, so that they compare by value.</summary>
    internal static class SqlCeDialect
    {
        private const RegexOptions m_options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private const string m_literal = @"'(?:[^']|'')*'";
        private const string m_string = "(?:" + m_literal + @"|trim\((?:" + m_literal + @"|[^()'])*\))";
        private static readonly Regex m_noOp = new Regex(@"(?<=^|;)\s*(?:set\s+identity_insert\s|alter\s+table\s[^;]*?\s(?:drop\s+constraint\s|add\s+constraint\s[^;]*?\sforeign\s+key\b))[^;]*;?", m_options);
        private static readonly Regex m_guid = new Regex(@"convert\s*\(\s*uniqueidentifier\s*,\s*('[^']*')\s*\)", m_options);
        private static readonly Regex m_tables = new Regex(@"\bINFORMATION_SCHEMA\.TABLES\b", m_options);
        private static readonly Regex m_trim = new Regex(@"\bdbo\.TRIM\s*\(\s*(" + m_literal + @"|[^,()]+?)\s*,\s*(?:" + m_literal + @"|[^,()]*)\)", m_options);
        private static readonly Regex m_plus = new Regex("(" + m_string + @")\s*\+|\+(?=\s*" + m_string + ")|" + m_literal, m_options);
        private static readonly Regex m_datetime = new Regex(@"^'\d{4}-\d\d-\d\d \d\d:\d\d(?::\d\d(?:\.\d+)?)?'$");
        private static readonly Regex m_identity = new Regex(@"(\[[^\]]+\]|\w+)\s+int\s+IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?([^,)]*)", m_options);

        /// <summary>The SQLite text for a SQL CE statement; empty for statements with nothing to do.</summary>
        internal static string Translate(string sql)
        {
            sql = Regex.Replace(sql, m_literal, m => m_datetime.IsMatch(m.Value) && DateTime.TryParse(m.Value.Trim('\''), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? "'" + ToText(value) + "'" : m.Value);
            sql = m_noOp.Replace(sql, string.Empty);
            sql = m_guid.Replace(sql, m => m.Groups[1].Value.ToLowerInvariant());
            sql = m_tables.Replace(sql, "(SELECT name COLLATE NOCASE AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')");
            sql = m_trim.Replace(sql, "trim($1)");
            sql = m_plus.Replace(sql, m => m.Value[0] == '+' ? "||" : m.Groups[1].Success ? m.Groups[1].Value + " ||" : m.Value);
            List<string> keys = new List<string>();
            sql = m_identity.Replace(sql, m => identity(m, sql, keys));
            foreach (string key in keys) sql = Regex.Replace(sql, @",\s*(?:constraint\s+\S+\s+)?" + key, string.Empty, m_options);
            return sql;
        }

        /// <summary>The one text shape of a datetime, as bound and as written in a statement.</summary>
        internal static string ToText(DateTime value) { return value.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture); }

        // An identity primary key becomes SQLite's AUTOINCREMENT key (its PRIMARY KEY clause or constraint goes); other identities stay int.
        private static string identity(Match m, string sql, List<string> keys)
        {
            string rest = Regex.Replace(m.Groups[2].Value, @"\bprimary\s+key\b", string.Empty, m_options);
            string key = @"primary\s+key\s*\(\s*\[?" + Regex.Escape(m.Groups[1].Value.Trim('[', ']')) + @"\]?\s*\)";
            if (rest == m.Groups[2].Value && !Regex.IsMatch(sql, key, m_options)) return m.Groups[1].Value + " int" + rest;
            keys.Add(key);
            return m.Groups[1].Value + " INTEGER PRIMARY KEY AUTOINCREMENT" + rest;
        }
    }
}
