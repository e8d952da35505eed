using System.Xml;

using ZenreDor.Building;
using ZenreDor.Common.IO;

namespace ZenreDor.Data.DbHelper
{
    /// <summary>
    /// Τα ερωτήματα με όνομα, από το αρχείο ορισμών που συνοδεύει την εφαρμογή
    /// </summary>
    public static class QueryTransfer
    {
        #region Constants
        private const string QUERIES_FILENAME = @"[data]\databases\building\systemQueries.xml";
        #endregion

        #region Public methods
        /// <summary>
        /// Νέο αντίγραφο του ερωτήματος με το όνομα, ή null αν δεν ορίζεται
        /// </summary>
        public static DataQueryInfo FindDataQuery(string queryName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(PathResolver.Resolve(QUERIES_FILENAME));
            foreach (XmlElement query in document.DocumentElement.SelectNodes("Query"))
            {
                if (query.GetAttribute("Name") == queryName)
                {
                    return new DataQueryInfo(query, (XmlElement)document.DocumentElement.SelectSingleNode("Database"));
                }
            }
            return null;
        }

        /// <summary>
        /// Δημιουργεί ή αναβαθμίζει στην έκδοση τη βάση στην οποία εκτελείται το ερώτημα
        /// </summary>
        public static void CheckDatabase(string queryName, string version)
        {
            DataQueryInfo query = FindDataQuery(queryName);
            if (query == null)
            {
                return;
            }
            new SqlCEDatabaseHelper(query.ConnectionString).CheckDatabase(query.DatabaseName, query.DatabaseFileName, query.SchemaFileName, query.DataFileName, version);
        }
        #endregion
    }
}
