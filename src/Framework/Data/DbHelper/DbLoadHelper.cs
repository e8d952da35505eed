using System.Data;
using System.Data.SqlServerCe;
using System.IO;

using ZenreDor.Building;

namespace ZenreDor.Data.DbHelper
{
    /// <summary>
    /// Εκτελεί τα ερωτήματα με όνομα στη βάση τους (SQL CE): φόρτωση σε DataSet, τιμή, εγγραφή αλλαγών
    /// </summary>
    public static class DbLoadHelper
    {
        #region Constants
        private const string DEFAULT_TABLE_NAME = "Table";
        #endregion

        #region Public methods
        /// <summary>
        /// Φορτώνει το αποτέλεσμα του ερωτήματος στον πίνακα tableName του data
        /// </summary>
        public static DataSet Load(DataQueryInfo query, DataSet data, string tableName)
        {
            using (SqlCeConnection connection = pOpen(query))
            using (SqlCeCommand command = query.DefaultQueryItem.CreateCommand(query.CommandText, connection))
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
            {
                adapter.Fill(data, tableName);
            }
            return data;
        }

        /// <summary>
        /// Φορτώνει το αποτέλεσμα του ερωτήματος στον πρώτο πίνακα του data (νέο DataSet όταν είναι null)
        /// </summary>
        public static DataSet Load(DataQueryInfo query, DataSet data)
        {
            data = data ?? new DataSet();
            return Load(query, data, data.Tables.Count > 0 ? data.Tables[0].TableName : DEFAULT_TABLE_NAME);
        }

        /// <summary>
        /// Εκτελεί το ερώτημα και επιστρέφει την πρώτη στήλη της πρώτης γραμμής
        /// </summary>
        public static object Execute(DataQueryInfo query, DbExecuteMode mode)
        {
            using (SqlCeConnection connection = pOpen(query))
            using (SqlCeCommand command = query.DefaultQueryItem.CreateCommand(query.CommandText, connection))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Γράφει τις αλλαγές (νέες, αλλαγμένες, διαγραμμένες γραμμές) των πινάκων του ερωτήματος,
        /// κατά το πρωτεύον κλειδί τους, σε μία συναλλαγή
        /// </summary>
        /// <param name="acceptChanges">Αν οι γραμμές που γράφτηκαν γίνονται αμετάβλητες</param>
        public static void Update(string queryName, DataSet data, bool acceptChanges)
        {
            DataQueryInfo query = QueryTransfer.FindDataQuery(queryName);
            using (SqlCeConnection connection = pOpen(query))
            using (SqlCeTransaction transaction = connection.BeginTransaction())
            {
                foreach (string tableName in query.UpdateTables)
                {
                    DataTable table = data.Tables[tableName];
                    string columns = string.Empty, values = string.Empty, sets = string.Empty, keys = string.Empty;
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        string separator = i == 0 ? string.Empty : ", ";
                        columns += separator + "[" + table.Columns[i].ColumnName + "]";
                        values += separator + "@p" + i;
                        sets += separator + "[" + table.Columns[i].ColumnName + "] = @p" + i;
                    }
                    for (int i = 0; i < table.PrimaryKey.Length; i++)
                    {
                        keys += (i == 0 ? string.Empty : " AND ") + "[" + table.PrimaryKey[i].ColumnName + "] = @o" + i;
                    }

                    using (SqlCeCommand insertCommand = pCreateCommand("INSERT INTO [" + tableName + "] (" + columns + ") VALUES (" + values + ")", table, true, false, transaction))
                    using (SqlCeCommand updateCommand = pCreateCommand("UPDATE [" + tableName + "] SET " + sets + " WHERE " + keys, table, true, true, transaction))
                    using (SqlCeCommand deleteCommand = pCreateCommand("DELETE FROM [" + tableName + "] WHERE " + keys, table, false, true, transaction))
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter())
                    {
                        adapter.AcceptChangesDuringUpdate = acceptChanges;
                        adapter.InsertCommand = insertCommand;
                        adapter.UpdateCommand = updateCommand;
                        adapter.DeleteCommand = deleteCommand;
                        adapter.Update(table);
                    }
                }
                transaction.Commit();
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Ανοίγει σύνδεση με τη βάση του ερωτήματος· αν το αρχείο της δεν υπάρχει ακόμη, τη δημιουργεί από το σχήμα και τα αρχικά δεδομένα της
        /// </summary>
        private static SqlCeConnection pOpen(DataQueryInfo query)
        {
            if (!File.Exists(query.DatabaseFileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(query.DatabaseFileName));
                new SqlCEDatabaseHelper(query.ConnectionString).CreateDatabase(query.SchemaFileName, query.DataFileName);
            }
            SqlCeConnection connection = new SqlCeConnection(query.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Εντολή εγγραφής με παραμέτρους @p0.. για τις τρέχουσες τιμές όλων των στηλών και @o0.. για τις αρχικές τιμές του κλειδιού
        /// </summary>
        private static SqlCeCommand pCreateCommand(string commandText, DataTable table, bool current, bool original, SqlCeTransaction transaction)
        {
            SqlCeCommand command = new SqlCeCommand(commandText, (SqlCeConnection)transaction.Connection);
            command.Transaction = transaction;
            command.UpdatedRowSource = UpdateRowSource.None;
            for (int i = 0; current && i < table.Columns.Count; i++)
            {
                command.Parameters.Add(new SqlCeParameter("@p" + i, null) { SourceColumn = table.Columns[i].ColumnName });
            }
            for (int i = 0; original && i < table.PrimaryKey.Length; i++)
            {
                command.Parameters.Add(new SqlCeParameter("@o" + i, null) { SourceColumn = table.PrimaryKey[i].ColumnName, SourceVersion = DataRowVersion.Original });
            }
            return command;
        }
        #endregion
    }
}
