// A small replacement for SQL Server Compact's System.Data.SqlServerCe, which is Windows-only and cannot be had here; it hands on to SQLite (Mono.Data.Sqlite).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>A named value bound to a command (@name).</summary>
    public sealed class SqlCeParameter : DbParameter
    {
        /// <summary>Parameter with name and value.</summary>
        public SqlCeParameter(string name, object value) { this.ParameterName = name; this.Value = value; }

        /// <summary>Not used: SQLite takes the type from the value.</summary>
        public override DbType DbType { get; set; }
        /// <summary>Input only.</summary>
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        /// <summary>Not used.</summary>
        public override bool IsNullable { get; set; }
        /// <summary>The name, e.g. "@id".</summary>
        public override string ParameterName { get; set; }
        /// <summary>Not used.</summary>
        public override int Size { get; set; }
        /// <summary>The column a data adapter takes the value from.</summary>
        public override string SourceColumn { get; set; }
        /// <summary>Not used.</summary>
        public override bool SourceColumnNullMapping { get; set; }
        /// <summary>The row version a data adapter takes the value from.</summary>
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        /// <summary>The value.</summary>
        public override object Value { get; set; }
        /// <summary>Not used.</summary>
        public override void ResetDbType() { }
    }

    /// <summary>The parameters of a command.</summary>
    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> m_items = new List<SqlCeParameter>();

        /// <summary>Number of parameters.</summary>
        public override int Count { get { return m_items.Count; } }
        /// <inheritdoc/>
        public override object SyncRoot { get { return m_items; } }

        /// <summary>Adds a parameter.</summary>
        public SqlCeParameter Add(SqlCeParameter value) { m_items.Add(value); return value; }
        /// <inheritdoc/>
        public override int Add(object value) { m_items.Add((SqlCeParameter)value); return m_items.Count - 1; }
        /// <summary>Adds an array of parameters.</summary>
        public override void AddRange(Array values) { foreach (object value in values) this.Add(value); }
        /// <inheritdoc/>
        public override void Clear() { m_items.Clear(); }
        /// <inheritdoc/>
        public override bool Contains(object value) { return m_items.Contains(value as SqlCeParameter); }
        /// <inheritdoc/>
        public override bool Contains(string value) { return this.IndexOf(value) >= 0; }
        /// <inheritdoc/>
        public override void CopyTo(Array array, int index) { ((ICollection)m_items).CopyTo(array, index); }
        /// <inheritdoc/>
        public override IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
        /// <inheritdoc/>
        public override int IndexOf(object value) { return m_items.IndexOf(value as SqlCeParameter); }
        /// <inheritdoc/>
        public override int IndexOf(string parameterName) { return m_items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        /// <inheritdoc/>
        public override void Insert(int index, object value) { m_items.Insert(index, (SqlCeParameter)value); }
        /// <inheritdoc/>
        public override void Remove(object value) { m_items.Remove(value as SqlCeParameter); }
        /// <inheritdoc/>
        public override void RemoveAt(int index) { m_items.RemoveAt(index); }
        /// <inheritdoc/>
        public override void RemoveAt(string parameterName) { m_items.RemoveAt(this.IndexOf(parameterName)); }
        /// <inheritdoc/>
        protected override DbParameter GetParameter(int index) { return m_items[index]; }
        /// <inheritdoc/>
        protected override DbParameter GetParameter(string parameterName) { return m_items[this.IndexOf(parameterName)]; }
        /// <inheritdoc/>
        protected override void SetParameter(int index, DbParameter value) { m_items[index] = (SqlCeParameter)value; }
        /// <inheritdoc/>
        protected override void SetParameter(string parameterName, DbParameter value) { m_items[this.IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    /// <summary>Fills DataTables from a select command and writes their changes back through the insert, update and delete commands.</summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        /// <summary>Adapter without commands.</summary>
        public SqlCeDataAdapter() { }
        /// <summary>Adapter with its select command.</summary>
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { this.SelectCommand = selectCommand; }

        /// <summary>The select command.</summary>
        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        /// <summary>The insert command.</summary>
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        /// <summary>The update command.</summary>
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        /// <summary>The delete command.</summary>
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
