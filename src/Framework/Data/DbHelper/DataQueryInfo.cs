using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;
using System.Xml;

using ZenreDor.Common.IO;

namespace ZenreDor.Data.DbHelper
{
    /// <summary>
    /// Ένα ερώτημα του αρχείου ορισμών: το κείμενο SQL με τις παραμέτρους του,
    /// οι πίνακες που γράφει (ερωτήματα *_Update) και η βάση στην οποία εκτελείται
    /// </summary>
    public class DataQueryInfo
    {
        #region Nested types
        /// <summary>
        /// Οι παράμετροι ενός ερωτήματος. Όσες ονομάζουν πίνακα, στήλη ή συνάρτηση (Kind="Name")
        /// ή φέρουν φίλτρο (Kind="Filter") μπαίνουν στο κείμενο· οι υπόλοιπες δένονται ως τιμές.
        /// </summary>
        public class QueryItem
        {
            private const string KIND_NAME = "Name";
            private const string KIND_FILTER = "Filter";
            private const string EMPTY_FILTER = "1 = 1";

            private Dictionary<string, IDataParameter> m_parameters = new Dictionary<string, IDataParameter>(StringComparer.OrdinalIgnoreCase);
            private Dictionary<string, string> m_kinds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            internal QueryItem(XmlElement query)
            {
                foreach (XmlElement parameter in query.SelectNodes("Parameter"))
                {
                    string name = parameter.GetAttribute("Name");
                    m_parameters.Add(name, new SqlCeParameter(name, null));
                    m_kinds.Add(name, parameter.GetAttribute("Kind"));
                }
            }

            /// <summary>Η παράμετρος με το όνομα (π.χ. "@Φίλτρο")</summary>
            public IDataParameter this[string parameterName]
            {
                get { return m_parameters[parameterName]; }
            }

            /// <summary>
            /// Η εντολή του κειμένου με τις παραμέτρους του: οι παράμετροι κειμένου μπαίνουν
            /// στη θέση τους (κενό φίλτρο: κανένας περιορισμός), οι τιμές δένονται
            /// </summary>
            internal SqlCeCommand CreateCommand(string commandText, SqlCeConnection connection)
            {
                SqlCeCommand command = new SqlCeCommand(string.Empty, connection);
                foreach (KeyValuePair<string, IDataParameter> parameter in m_parameters)
                {
                    Regex name = new Regex(Regex.Escape(parameter.Key) + @"(?!\w)");
                    string value = Convert.ToString(parameter.Value.Value);
                    if (m_kinds[parameter.Key] == KIND_NAME)
                    {
                        commandText = name.Replace(commandText, m => value);
                    }
                    else if (m_kinds[parameter.Key] == KIND_FILTER)
                    {
                        commandText = name.Replace(commandText, m => value.Trim().Length == 0 ? EMPTY_FILTER : "(" + value + ")");
                    }
                    else if (name.IsMatch(commandText))
                    {
                        command.Parameters.Add(new SqlCeParameter(parameter.Key, parameter.Value.Value));
                    }
                }
                command.CommandText = commandText;
                return command;
            }
        }
        #endregion

        #region Fields
        private string m_commandText;
        private string[] m_updateTables;
        private string m_databaseName;
        private string m_databaseFileName;
        private string m_schemaFileName;
        private string m_dataFileName;
        private QueryItem m_defaultQueryItem;
        #endregion

        #region Constructors
        /// <summary>Το ερώτημα από το στοιχείο Query του αρχείου ορισμών και τη βάση του (στοιχείο Database)</summary>
        internal DataQueryInfo(XmlElement query, XmlElement database)
        {
            m_commandText = query.GetAttribute("Text");
            m_updateTables = query.GetAttribute("Tables").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            m_databaseName = database.GetAttribute("Name");
            m_databaseFileName = PathResolver.MatchCase(PathResolver.UserDataPath, database.GetAttribute("File"));
            m_schemaFileName = database.GetAttribute("Schema");
            m_dataFileName = database.GetAttribute("Data");
            m_defaultQueryItem = new QueryItem(query);
        }
        #endregion

        #region Properties
        /// <summary>Οι παράμετροι του ερωτήματος</summary>
        public QueryItem DefaultQueryItem
        {
            get { return m_defaultQueryItem; }
        }

        /// <summary>Το κείμενο SQL (διάλεκτος SQL CE)</summary>
        internal string CommandText
        {
            get { return m_commandText; }
        }

        /// <summary>Οι πίνακες του DataSet που γράφει ένα ερώτημα *_Update, με τη σειρά τους</summary>
        internal string[] UpdateTables
        {
            get { return m_updateTables; }
        }

        /// <summary>Το όνομα της βάσης</summary>
        internal string DatabaseName
        {
            get { return m_databaseName; }
        }

        /// <summary>Το αρχείο της βάσης (στο φάκελο δεδομένων του χρήστη)</summary>
        internal string DatabaseFileName
        {
            get { return m_databaseFileName; }
        }

        /// <summary>Το script του σχήματος της βάσης ([data]\...)</summary>
        internal string SchemaFileName
        {
            get { return m_schemaFileName; }
        }

        /// <summary>Το αρχείο με τα αρχικά δεδομένα της βάσης ([data]\...)</summary>
        internal string DataFileName
        {
            get { return m_dataFileName; }
        }

        /// <summary>Ο σύνδεσμος με τη βάση</summary>
        internal string ConnectionString
        {
            get { return "Data Source=" + m_databaseFileName; }
        }
        #endregion
    }
}
