using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;

namespace ZenreDor.Building
{
    public class SqlCEDatabaseHelper
    {
        private string m_connectionString = null;

        private const string QUERYTEXT_VERSION = @"Select * FROM Versions";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionString">Σύνδεσμος με τη βάση της λύσης</param>
        public SqlCEDatabaseHelper(string connectionString)
        {
            m_connectionString = connectionString;
        }
        /// <summary>
        /// Δημιουργία βάσης δεδομένων
        /// </summary>
        /// <param name="schemaFileName">Αρχείο σχήματος της βάσης δεδομένων</param>
        /// <param name="dataFileName">Αρχείο δεδομένων της βάσης</param>
        public void CreateDatabase(string schemaFileName, string dataFileName)
        {
            using (System.Data.SqlServerCe.SqlCeEngine engine = new System.Data.SqlServerCe.SqlCeEngine(m_connectionString))
            {
                engine.CreateDatabase();
            }

            if (schemaFileName != string.Empty)
            {
                using (FileStream schemaFile = new FileStream(Common.IO.PathResolver.Resolve(schemaFileName), FileMode.Open, FileAccess.Read))
                {
                    using (StreamReader sr = new StreamReader(schemaFile))
                    {
                        this.ExecuteScript(sr.ReadToEnd());
                    }
                }
            }

            if (dataFileName != string.Empty)
            {
                using (DataSet tempData = new DataSet())
                {
                    tempData.ReadXml(Common.IO.PathResolver.Resolve(dataFileName));
                    this.InsertData(tempData);
                }
            }
        }
        /// <summary>
        /// Διαγραφή βάσης δεδομένων
        /// </summary>
        /// <param name="dbFilename">Πλήρες όνομα του αρχείου της βάσης</param>
        public void DropDatabase(string dbFilename)
        {
            if (File.Exists(dbFilename))
            {
                File.Delete(dbFilename);
            }
        }
        /// <summary>
        /// Διαγραφή/Ανανέωση βάσης δεδομένων
        /// </summary>
        /// <param name="dbFilename">Πλήρες όνομα του αρχείου της βάσης</param>
        public void CheckDatabase(string dbName, string dbFilename, string schemaFileName, string dataFileName, string version)
        {
            if (dbFilename != string.Empty)
            {
                if (!File.Exists(dbFilename))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(dbFilename)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(dbFilename));
                    }
                    this.CreateDatabase(schemaFileName, dataFileName);
                }
                else
                {
                    using (System.Data.SqlServerCe.SqlCeEngine engine = new System.Data.SqlServerCe.SqlCeEngine(m_connectionString))
                    {
                        engine.Shrink();
                    }
                }
            }

            this.CheckForUpgrade(dbName, schemaFileName, version);
        }
        /// <summary>
        /// Εκτέλεση ενός script σε μια βάση SqlCE
        /// </summary>
        /// <param name="scriptText">To κείμενο του script</param>
        public void ExecuteScript(string scriptText)
        {
            string[] sqlCommands;

            if (scriptText.Contains("GO"))
            {
                string scriptSpecial = scriptText.Replace(System.Environment.NewLine + "GO" + System.Environment.NewLine, "ƒ");
                sqlCommands = scriptSpecial.Split('ƒ');
            }
            else
            {
                sqlCommands = new string[] { scriptText };
            }

            ExecuteScript(sqlCommands);
        }
        /// <summary>
        /// Εκτέλεση ενός array από scripts σε μια βάση SqlCE
        /// </summary>
        /// <param name="scriptTexts">Το σύνολο των scripts</param>
        public void ExecuteScript(string[] scriptTexts)
        {
            using (System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(m_connectionString))
            {
                try
                {
                    connection.Open();
                    foreach (string scriptText in scriptTexts)
                    {
                        if (scriptText.Trim() != string.Empty)
                        {
                            using (System.Data.SqlServerCe.SqlCeTransaction transaction = connection.BeginTransaction())
                            {
                                try
                                {
                                    using (System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(scriptText.Trim()))
                                    {
                                        command.Connection = connection;
                                        command.Transaction = transaction;
                                        command.ExecuteNonQuery();
                                    }
                                    transaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    transaction.Rollback();
                                    throw ex;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Eκτελεί τα scripts αυξησης εκδοσης της Sql Ce
        /// </summary>
        /// <param name="dbName">Το όνομα της βάσης στο μητρώο</param>
        /// <param name="schemaFileName">Το (βασικό) αρχείο του σχήματος της βάσης</param>
        /// <param name="version">Η νέα έκδοση</param>
        public void CheckForUpgrade(string dbName, string schemaFileName, string version)
        {
            DataTable tempData = this.SelectData(QUERYTEXT_VERSION);
            if (tempData.Rows.Count == 0)
            {
                return; //no versions info: old file
            }
            string existingVersion = tempData.Rows[0][0].ToString();

            // compare file versions
            if (double.Parse(existingVersion, System.Globalization.CultureInfo.InvariantCulture)
                < double.Parse(version, System.Globalization.CultureInfo.InvariantCulture))
            {
                string[] upgradeFiles = this.GetUpgradeFiles(schemaFileName, existingVersion, version);
                foreach (string upgradeFile in upgradeFiles)
                {
                    using (FileStream schemaFile = new FileStream(Common.IO.PathResolver.Resolve(upgradeFile), FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(schemaFile))
                        {
                            this.ExecuteScript(sr.ReadToEnd());
                        }
                    }
                }

                try
                {
                    tempData = this.SelectData(QUERYTEXT_VERSION);
                }
                catch (Exception ex)
                {
                    throw new Data.DbException(@"Η αναβάθμιση σε της βάσης (SqlCE) απέτυχε. Το αρχείο της βάσης ενδεχομένος να είναι κλειδωμένο ή καταστρεμένο.", Data.DbProvider.SqlCE);
                }
                if (tempData.Rows.Count == 0)
                {
                    return; //no versions info: old file
                }
                if (double.Parse(tempData.Rows[0][0].ToString(), System.Globalization.CultureInfo.InvariantCulture)
                    < double.Parse(version, System.Globalization.CultureInfo.InvariantCulture))
                {
                    throw new Data.DbException(string.Format(@"Η αναβάθμιση σε της βάσης (SqlCE) '{0}' σε έκδοση '{1}' απέτυχε.", dbName, version), Data.DbProvider.SqlCE);
                }
            }
            else if (double.Parse(existingVersion, System.Globalization.CultureInfo.InvariantCulture)
                     > double.Parse(version, System.Globalization.CultureInfo.InvariantCulture))
            {
                // το αρχείο δεδομένων έχει καταστεί πολύ παλαιότερο απο την έκδοση της εφαρμογής. 
                // Δέν υποστηρίζεται υποβάθμιση επειδή αυτό έχει νόημα μόνο σε περίπτωση αποτυχίας αναβάθμισης 
            }
        }
        /// <summary>
        /// Επιστρέφει όλα τα scripts μεταξύ των δύο εκδόσεων
        /// </summary>
        /// <param name="schemaFileName">Το (βασικό) αρχείο του σχήματος της βάσης</param>
        /// <param name="oldVersionText">Η προηγούμενη έκδοση</param>
        /// <param name="newVersionText">Η νέα έκδοση</param>
        /// <returns>Ενα array με όλα τα scripts μεταξύ των δύο εκδόσεων</returns>
        public string[] GetUpgradeFiles(string schemaFileName, string oldVersionText, string newVersionText)
        {
            double oldVersion = double.Parse(oldVersionText, System.Globalization.CultureInfo.InvariantCulture);
            double newVersion = double.Parse(newVersionText, System.Globalization.CultureInfo.InvariantCulture);

            // compare file versions
            schemaFileName = Common.IO.PathResolver.Resolve(schemaFileName);
            string tempSchemaFilename = Path.GetFileNameWithoutExtension(schemaFileName);
            string tempSchemaFileExt = Path.GetExtension(schemaFileName);
            string[] upgradeFiles = Directory.GetFiles(Path.GetDirectoryName(schemaFileName), string.Format("{0}.*.*", tempSchemaFilename));

            List<String> filtered = new List<string>();

            string fileName = string.Empty;
            for (double version = Math.Round(oldVersion + 0.001, 3); version <= newVersion; version = Math.Round(version + 0.001, 3))
            {
                fileName = string.Format("{0}\\{1}.{2}{3}",
                                                                         Path.GetDirectoryName(schemaFileName),
                                                                         tempSchemaFilename,
                                                                         version.ToString("000.000", System.Globalization.CultureInfo.InvariantCulture),
                                                                         tempSchemaFileExt);
                if (File.Exists(fileName))
                {
                    filtered.Add(fileName);
                }
            }

            return filtered.ToArray();
        }

        /// <summary>
        /// Εισαγωγή δεδομένων από ένα Dataset
        /// </summary>
        /// <param name="data">Το Dataset με τα δεδομένα</param>
        public void InsertData(DataSet data)
        {
            string commandText = string.Empty;
            List<string> tableNames = new List<string>();
            foreach (DataTable table in data.Tables)
            {
                tableNames.Add(table.TableName);
            }

            using (System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(m_connectionString))
            {
                try
                {
                    connection.Open();
                    using (System.Data.SqlServerCe.SqlCeTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            // Drop All Foreign Key Relationships
                            foreach (DataRelation relation in data.Relations)
                            {
                                int parentPosition = tableNames.IndexOf(relation.ParentTable.TableName);
                                int childPosition = tableNames.IndexOf(relation.ChildTable.TableName);

                                if (parentPosition > childPosition)
                                {
                                    tableNames.RemoveAt(parentPosition);
                                    tableNames.Insert(childPosition, relation.ParentTable.TableName);
                                }

                                this.ExecuteNonQuery("alter table " + relation.ChildTable.TableName + " drop constraint " + relation.RelationName, connection, transaction, null);
                            }


                            // Insert Data
                            foreach (string tableName in tableNames)
                            {
                                DataTable table = data.Tables[tableName];

                                //   if data exist in table
                                //      and table exist in database
                                if (table.Rows.Count > 0
                                        && this.ExecuteScalarAsBoolean(@"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@tableName", connection, null,
                                            new List<System.Data.SqlServerCe.SqlCeParameter> { new System.Data.SqlServerCe.SqlCeParameter("@tableName", tableName) }))
                                {
                                    foreach (DataRow row in table.Rows)
                                    {
                                        commandText = string.Empty;
                                        string delim = "";
                                        string fieldNames = string.Empty;
                                        string fieldValues = string.Empty;
                                        List<System.Data.SqlServerCe.SqlCeParameter> @params = new List<System.Data.SqlServerCe.SqlCeParameter>();

                                        // if is identity insert
                                        bool isIdentityInsert = false;

                                        foreach (DataColumn column in table.Columns)
                                        {
                                            // value must be set
                                            bool bNoValue = false;
                                            string sValue = "''";

                                            if (column.AutoIncrement)
                                            {
                                                isIdentityInsert = true;
                                            }

                                            if (row[column.ColumnName].Equals(System.DBNull.Value))
                                            {
                                                if (column.DataType.FullName == typeof(TimeSpan).FullName)
                                                {
                                                    bNoValue = true;
                                                }
                                                else
                                                {
                                                    sValue = @"NULL";
                                                }
                                            }
                                            else
                                            {
                                                switch (column.DataType.FullName)
                                                {
                                                    case "System.Boolean":
                                                        {
                                                            if ((bool)row[column.ColumnName])
                                                            {
                                                                sValue = "1";
                                                            }
                                                            else
                                                            {
                                                                sValue = "0";
                                                            }
                                                        }
                                                        break;

                                                    case "System.Byte[]":
                                                    case "System.Object":
                                                        {
                                                            sValue = @"@" + column.ColumnName;
                                                            System.Data.SqlServerCe.SqlCeParameter param = new System.Data.SqlServerCe.SqlCeParameter(sValue, (Byte[])row[column.ColumnName]);
                                                            @params.Add(param);
                                                        }
                                                        break;

                                                    case "System.Char":
                                                    case "System.String":
                                                        {
                                                            sValue = @"'" + row[column.ColumnName].ToString().Replace("'", "''") + @"'";
                                                        }
                                                        break;

                                                    case "System.DateTime":
                                                        {
                                                            sValue = @"'" + Convert.ToDateTime(row[column.ColumnName]).ToString("yyyy-MM-dd HH:mm:ss") + @"'";
                                                        }
                                                        break;

                                                    case "System.Guid":
                                                        {
                                                            sValue = @"convert(uniqueidentifier,'" + row[column.ColumnName].ToString() + @"')";
                                                        }
                                                        break;

                                                    case "System.TimeSpan":
                                                        {
                                                            bNoValue = true;
                                                        }
                                                        break;

                                                    default:
                                                        {
                                                            //Double, Int16, Int32, Int64, Single
                                                            sValue = row[column.ColumnName].ToString().Replace(",", ".");
                                                        }
                                                        break;
                                                }
                                            }

                                            if (!bNoValue)
                                            {
                                                fieldNames = fieldNames + delim + @"[" + column.ColumnName + @"]";
                                                fieldValues = fieldValues + delim + sValue;
                                                delim = @",";
                                            }
                                        }

                                        if (isIdentityInsert)
                                        {
                                            this.ExecuteNonQuery("set identity_insert " + table.TableName + " on", connection, transaction, null);
                                        }
                                        commandText = @"insert into " + tableName + @" (" + fieldNames + @") values (" + fieldValues + @")";
                                        this.ExecuteNonQuery(commandText, connection, transaction, @params);

                                        if (isIdentityInsert)
                                        {
                                            this.ExecuteNonQuery("set identity_insert " + table.TableName + " off", connection, transaction, null);
                                        }
                                    }
                                }
                            }

                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();

                            // Re-Create All Foreign Key Relationships (the rollback has already restored those dropped in the transaction)
                            try
                            {
                                foreach (DataRelation relation in data.Relations)
                                {
                                    ExecuteNonQuery(@"ALTER TABLE [" + relation.ChildTable.TableName + @"]" + System.Environment.NewLine +
                                                    @"ADD CONSTRAINT [" + relation.RelationName + @"]"+ System.Environment.NewLine +
                                                    @"FOREIGN KEY ([" + relation.ChildColumns[0].ColumnName + @"]) REFERENCES [" + relation.ParentTable.TableName + @"] ([" + relation.ParentColumns[0].ColumnName + @"]) ",
                                                    connection, null, null);
                                }
                            }
                            catch (Exception)
                            {
                            }

                            throw new Exception(commandText.Substring(0, (commandText.Length > 512) ? 512 : (commandText.Length)) + System.Environment.NewLine + @"..." + System.Environment.NewLine + ex.Message);
                        }
                    }

                    // Re-Create All Foreign Key Relationships
                    try
                    {
                        foreach (DataRelation relation in data.Relations)
                        {
                            ExecuteNonQuery(@"ALTER TABLE [" + relation.ChildTable.TableName + @"]" + System.Environment.NewLine +
                                            @"ADD CONSTRAINT [" + relation.RelationName + @"]" + System.Environment.NewLine +
                                            @"FOREIGN KEY ([" + relation.ChildColumns[0].ColumnName + @"]) REFERENCES [" + relation.ParentTable.TableName + @"] ([" + relation.ParentColumns[0].ColumnName + @"]) ",
                                            connection, null, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(@"Data inserted but foreign key constraints could not be created again");
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Εκτέλεση εντολής που δε επιστρέφει αποτέλεσμα σε βάση SqlCE
        /// </summary>
        /// <param name="command">Η εντολή</param>
        /// <param name="connection">Σύνδεσμος</param>
        /// <param name="transaction">Συναλαγή</param>
        public void ExecuteNonQuery(string command, System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction, List<System.Data.SqlServerCe.SqlCeParameter> @params)
        {
            using (System.Data.SqlServerCe.SqlCeCommand sqlCommand = new System.Data.SqlServerCe.SqlCeCommand(command, connection))
            {
                if ((@params != null) && (@params.Count > 0))
                {
                    sqlCommand.Parameters.AddRange(@params.ToArray());
                }
                if(transaction!=null)
                {
                    sqlCommand.Transaction = transaction;
                }
                sqlCommand.ExecuteNonQuery();
            }
        }
        public bool ExecuteScalarAsBoolean(string command, System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction, List<System.Data.SqlServerCe.SqlCeParameter> @params)
        {
            using (System.Data.SqlServerCe.SqlCeCommand sqlCommand = new System.Data.SqlServerCe.SqlCeCommand(command, connection))
            {
                if ((@params != null) && (@params.Count > 0))
                {
                    sqlCommand.Parameters.AddRange(@params.ToArray());
                }
                if (transaction != null)
                {
                    sqlCommand.Transaction = transaction;
                }
                return Convert.ToBoolean(sqlCommand.ExecuteScalar());
            }
        }
        /// <summary>
        /// Εκτέλεση εντολής SELECT σε βάση SqlCE
        /// </summary>
        /// <param name="queryText">Η εντολή select</param>
        /// <param name="connection">Σύνδεσμος</param>
        /// <param name="transaction">Συναλαγή</param>
        /// <returns>Ένας πίνακας με τα αποτελέσματα</returns>
        public DataTable SelectData(string queryText, System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            DataTable oData = null;
            using (System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(queryText, connection))
            {
                if(transaction!=null)
                {
                    command.Transaction = transaction;
                }
                using (System.Data.SqlServerCe.SqlCeDataAdapter da = new System.Data.SqlServerCe.SqlCeDataAdapter())
                {
                    da.SelectCommand = command;
                    oData = new DataTable();
                    da.Fill(oData);
                }
            }
            return oData;
        }
        /// <summary>
        /// Εκτέλεση εντολής SELECT σε βάση SqlCE
        /// </summary>
        /// <param name="queryText">Η εντολή select</param>
        /// <returns>Ένας πίνακας με τα αποτελέσματα</returns>
        public DataTable SelectData(string queryText)
        {
            DataTable oData = null;
            using (System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(m_connectionString))
            {
                try
                {
                    connection.Open();
                    using (System.Data.SqlServerCe.SqlCeTransaction transaction = connection.BeginTransaction())
                    {
                        oData = this.SelectData(queryText, connection, transaction);
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
            return oData;
        }
    }
}
