using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace ZenreDor.Building.Masks
{
    /// <summary>
    /// Το αντικείμενο που φυλάσσει περιεχόμενο που αφορά τα masking των στοιχείων.
    /// </summary>
    public sealed class BuildingEntityMaskHolder
    {

        #region "Constants"
        private const string COLUMNNAME_MASK = "Mask";
        private const string COLUMNNAME_MASK_NUMBER = "MaskNumber";

        #endregion

        // Δημιουργία της instance του αντικειμένου
        private static BuildingEntityMaskHolder m_instance;

        // ορισμός της βάσης δεδομένων για την άσκηση των ελέγχων
        private dsMasksSystem m_data;

        /// <summary>
        /// Δεν θα αρχικοποιηθεί ποτέ (θα πρέπει να έχει κληθεί από την BuildingsConstants)
        /// </summary>
        private BuildingEntityMaskHolder(dsMasksSystem data)
        {
            m_data = null;
            m_data = data;
        }

        /// <summary>
        /// Δεν θα αρχικοποιηθεί ποτέ (θα πρέπει να έχει κληθεί από την BuildingsConstants)
        /// </summary>
        public static void Initialize(dsMasksSystem data)
        {
            // Δημιουργία της βάσης δεδομένων
            m_instance = new BuildingEntityMaskHolder(data);
        }

        /// <summary>
        /// Το prefix του Αριθμού Σειράς της κατασκευής
        /// </summary>
        /// <param name="column">Το αντίστοιχο αντικείμενο </param>
        public static string GetMask(DataColumn column)
        {
            if (m_instance == null)
            {
                return string.Empty;
            }
            return m_instance.GetMaskPrefix(column.Table.DataSet.DataSetName, column.Table.TableName, column.ColumnName);
        }

        /// <summary>
        /// Το prefix του Αριθμού Σειράς της κατασκευής
        /// </summary>
        public static string GetMask(string dataSchemaName, string dataTableName, string dataColumnName)
        {
            if (m_instance == null)
            {
                return string.Empty;
            }
            return m_instance.GetMaskPrefix(dataSchemaName, dataTableName, dataColumnName);
        }

        /// <summary>
        /// Το prefix του Αριθμού Σειράς της κατασκευής με μορφή μόνο αριθμού
        /// </summary>
        /// <param name="column">Το αντίστοιχο αντικείμενο </param>
        public static string GetMaskNumeric(DataColumn column)
        {
            if (m_instance == null)
            {
                return string.Empty;
            }
            return m_instance.GetMaskPrefixNumeric(column.Table.DataSet.DataSetName, column.Table.TableName, column.ColumnName);
        }

        /// <summary>
        /// Το prefix του Αριθμού Σειράς της κατασκευής με μορφή μόνο αριθμού
        /// </summary>
        public static string GetMaskNumeric(string dataSchemaName, string dataTableName, string dataColumnName)
        {
            if (m_instance == null)
            {
                return string.Empty;
            }
            return m_instance.GetMaskPrefixNumeric(dataSchemaName, dataTableName, dataColumnName);
        }

        /// <summary>
        /// Διαμορφώνει το περιεχόμενο του Mask του Αρίθμου Σειράς της κατασκευής
        /// </summary>
        private string GetMaskPrefix(string dataSchemaName, string dataTableName, string dataColumnName)
        {
            DataRow[] pRows = null;
            pRows = m_data.Masks.Select(string.Format("DataSchemaName = '{0}' And DataTableName = '{1}' And DataColumnName = '{2}'", EscapeFilterValue(dataSchemaName), EscapeFilterValue(dataTableName), EscapeFilterValue(dataColumnName)), string.Empty, DataViewRowState.CurrentRows);
            if (pRows.Length == 0)
            {
                return string.Empty;
            }
            return Conversions.ToString(pRows[0][COLUMNNAME_MASK]);
        }

        /// <summary>
        /// Το prefix του Αριθμού Σειράς της κατασκευής με μορφή μόνο αριθμού
        /// </summary>
        private string GetMaskPrefixNumeric(string dataSchemaName, string dataTableName, string dataColumnName)
        {
            DataRow[] pRows = null;
            pRows = m_data.Masks.Select(string.Format("DataSchemaName = '{0}' And DataTableName = '{1}' And DataColumnName = '{2}'", EscapeFilterValue(dataSchemaName), EscapeFilterValue(dataTableName), EscapeFilterValue(dataColumnName)), string.Empty, DataViewRowState.CurrentRows);
            if (pRows.Length == 0)
            {
                return string.Empty;
            }
            return Conversions.ToString(pRows[0][COLUMNNAME_MASK_NUMBER]);
        }

        /// <summary>
        /// Διπλασιάζει τα μονά εισαγωγικά ώστε η τιμή να μπαίνει με ασφάλεια στο φίλτρο
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
