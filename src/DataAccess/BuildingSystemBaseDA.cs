using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

using ZenreDor.Common.IO;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;

namespace ZenreDor.Building.DataAccess
{
    /// <summary>
    /// Βάση των κλάσεων πρόσβασης στα δεδομένα συστήματος (*.ctdatabase).
    /// Το αρχικό αρχείο συνοδεύει την εφαρμογή ([data]\...), ενώ ο χρήστης εργάζεται σε αποθηκευμένο αντίγραφό του
    /// στο φάκελο δεδομένων χρήστη, που μετατρέπεται στην τρέχουσα έκδοση μέσω των p_converters.
    /// </summary>
    public abstract class BuildingSystemBaseDA
    {
        #region Constants
        /// <summary>Το όνομα της ιδιότητας του DataSet που κρατά την έκδοση των δεδομένων</summary>
        private const string PROPERTY_DATA_VERSION = "DataVersion";
        private const string DATA_TAG = "[data]";
        private const string FIRST_DATA_VERSION = "1.0";
        #endregion

        #region Fields
        /// <summary>Οι μετατροπείς των αποθηκευμένων δεδομένων από έκδοση σε έκδοση</summary>
        protected List<IBuildingDataAccessConverter> p_converters = new List<IBuildingDataAccessConverter>();
        /// <summary>Η κεντρική βάση που δίνεται στους μετατροπείς</summary>
        protected ISolutionSystemDataContext p_dataContext;
        #endregion

        #region Constructors
        protected BuildingSystemBaseDA()
        {
            this.onAddConverters();
        }

        protected BuildingSystemBaseDA(ISolutionSystemDataContext dataContext) : this()
        {
            p_dataContext = dataContext;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Γεμίζει το data από το αποθηκευμένο αντίγραφο του χρήστη, μετατρέποντάς το στην τρέχουσα έκδοση,
        /// ή από το αρχικό αρχείο όταν δεν υπάρχει αντίγραφο ή αυτό δεν είναι έγκυρο
        /// </summary>
        protected DataSet selectData(DataSet data, string dataSourceFileName)
        {
            string storedFile = this.pGetStoredPath(dataSourceFileName);
            if (!File.Exists(storedFile))
            {
                pReadData(data, this.getOriginalPath(dataSourceFileName));
                return data;
            }

            string version = pReadData(data, storedFile) ?? FIRST_DATA_VERSION;
            if (pCompareVersions(version, this.getDataVersion()) < 0)
            {
                DataSet original = (DataSet)Activator.CreateInstance(data.GetType());
                pReadData(original, this.getOriginalPath(dataSourceFileName));
                while (version != null && pCompareVersions(version, this.getDataVersion()) < 0)
                {
                    IBuildingDataAccessConverter converter = p_converters.Find(c => pCompareVersions(c.VersionFrom, version) == 0);
                    if (converter == null)
                    {
                        version = null;
                        if (this.deleteRequired())
                        {
                            pReadData(data, this.getOriginalPath(dataSourceFileName));
                        }
                        break;
                    }
                    converter.Convert(data, original);
                    converter.Convert(data, p_dataContext);
                    version = converter.VersionTo;
                }
                if (version != null || this.deleteRequired())
                {
                    data.AcceptChanges();
                    this.update(data, dataSourceFileName);
                }
            }

            if (!this.isDataTableValid(data))
            {
                pReadData(data, this.getOriginalPath(dataSourceFileName));
            }
            return data;
        }

        /// <summary>
        /// Αποθηκεύει το data στο αντίγραφο του χρήστη με την τρέχουσα έκδοση
        /// </summary>
        protected DataSet update(DataSet data, string dataSourceFileName)
        {
            string storedFile = this.pGetStoredPath(dataSourceFileName);
            Directory.CreateDirectory(Path.GetDirectoryName(storedFile));
            data.ExtendedProperties[PROPERTY_DATA_VERSION] = this.getDataVersion();
            data.WriteXml(storedFile, XmlWriteMode.WriteSchema);
            return data;
        }

        /// <summary>Η πλήρης διαδρομή του αρχικού αρχείου της εφαρμογής</summary>
        protected string getOriginalPath(string dataSourceFileName)
        {
            return PathResolver.Resolve(dataSourceFileName);
        }

        /// <summary>
        /// Ελέγχει (δημιουργεί ή αναβαθμίζει) τη βάση δεδομένων στην οποία εκτελείται το query, στην έκδοση των δεδομένων
        /// </summary>
        protected void checkSystemDatabaseByDataQuery(string queryName)
        {
            ZenreDor.Data.DbHelper.QueryTransfer.CheckDatabase(queryName, this.getDataVersion());
        }

        /// <summary>Προσθήκη των μετατροπέων στο p_converters</summary>
        protected virtual void onAddConverters()
        {
        }

        /// <summary>Ελέγχει αν τα αποθηκευμένα δεδομένα είναι έγκυρα</summary>
        protected virtual bool isDataTableValid(DataSet data)
        {
            return true;
        }

        /// <summary>Το κλειδί του προγράμματος στο οποίο ανήκει το αντίγραφο του χρήστη</summary>
        protected virtual string getProgramKeyName()
        {
            return string.Empty;
        }

        /// <summary>Αν τα δεδομένα που δεν μετατρέπονται αντικαθίστανται από τα αρχικά</summary>
        protected virtual bool deleteRequired()
        {
            return true;
        }

        /// <summary>Η τρέχουσα έκδοση των δεδομένων</summary>
        protected abstract string getDataVersion();

        /// <summary>Το αρχείο των αρχικών δεδομένων ([data]\...)</summary>
        protected abstract string getDataOriginalFileName();
        #endregion

        #region Private methods
        /// <summary>Η πλήρης διαδρομή του αντιγράφου του χρήστη (ανά πρόγραμμα)</summary>
        private string pGetStoredPath(string dataSourceFileName)
        {
            string relativePath = dataSourceFileName.StartsWith(DATA_TAG, StringComparison.OrdinalIgnoreCase) ? dataSourceFileName.Substring(DATA_TAG.Length) : dataSourceFileName;
            return PathResolver.MatchCase(Path.Combine(PathResolver.UserDataPath, this.getProgramKeyName() ?? string.Empty), relativePath);
        }

        /// <summary>
        /// Διαβάζει το αρχείο (αν υπάρχει) στο data και επιστρέφει την έκδοσή του
        /// </summary>
        private static string pReadData(DataSet data, string fileName)
        {
            data.Clear();
            if (!File.Exists(fileName))
            {
                return null;
            }
            data.ExtendedProperties.Remove(PROPERTY_DATA_VERSION);
            data.EnforceConstraints = false;
            data.ReadXml(fileName);
            data.EnforceConstraints = true;
            data.AcceptChanges();
            using (DataSet schema = new DataSet())
            {
                schema.ReadXmlSchema(fileName);
                return schema.ExtendedProperties[PROPERTY_DATA_VERSION] as string;
            }
        }

        private static int pCompareVersions(string version01, string version02)
        {
            return double.Parse(version01, CultureInfo.InvariantCulture).CompareTo(double.Parse(version02, CultureInfo.InvariantCulture));
        }
        #endregion
    }
}
