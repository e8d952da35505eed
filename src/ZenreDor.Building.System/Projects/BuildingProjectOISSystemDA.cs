using ZenreDor.Building.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;

namespace ZenreDor.Building.Projects
{
    using global::ZenreDor.Building.Projects.OIS;

    /// <summary>
    /// Πρόσβαση στα δεδομένα του υποσυστήματος BuildingProjectOISSystem.
    /// </summary>
    public class BuildingProjectOISSystemDA : BuildingSystemBaseDA
    {
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\buildingProjectOISData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        /// <summary>
        /// Constructor
        /// </summary>
        public BuildingProjectOISSystemDA()
            : base()
        {
        }
        /// <summary>
        /// Επιστρέφει τα δεδομένα του κτιρίου που προσδιορίζονται από το dataset
        /// </summary>
        /// <param name="data">Το dataset για το σύστημα που ζητούνται τα δεδομένα</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsBuildingProjectOISSystem SelectSystemData(ZenreDor.Building.Projects.OIS.dsBuildingProjectOISSystem data)
        {
            return (dsBuildingProjectOISSystem)this.selectData(data, DATASOURCE_FILENAME);
        }
        /// <summary>
        /// Αποθήκευση των αλλαγών στα δεδομένα του συστήματος (sqlce)
        /// </summary>
        /// <param name="data">Το dataset με τα δεδομένα του συστήματος</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsBuildingProjectOISSystem UpdateSystemData(dsBuildingProjectOISSystem data)
        {
            this.update(data, DATASOURCE_FILENAME);
            return data;
        }
        protected override string getDataVersion()
        {
            return DATASOURCE_VERSION;
        }
        protected override string getDataOriginalFileName()
        {
            return DATASOURCE_FILENAME;
        }
        protected override bool deleteRequired()
        {
            return true; // default
        }
    }
}
