using ZenreDor.Building.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;

namespace ZenreDor.Building.Climatic
{
    /// <summary>
    /// Πρόσβαση στα δεδομένα του υποσυστήματος EnergyBuildingClimaticSystem.
    /// </summary>
    public class EnergyBuildingClimaticSystemDA : BuildingSystemBaseDA
    {
        public const string DATASOURCE_FILENAME = @"[data]\databases\building.energy\energyBuildingClimaticData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        /// <summary>
        /// Constructor
        /// </summary>
        public EnergyBuildingClimaticSystemDA()
            : base()
        {
        }
        /// <summary>
        /// Επιστρέφει τα δεδομένα του κτιρίου που προσδιορίζονται από το dataset
        /// </summary>
        /// <param name="data">Το dataset για το σύστημα που ζητούνται τα δεδομένα</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsEnergyBuildingClimaticSystem SelectSystemData(dsEnergyBuildingClimaticSystem data)
        {
            return (dsEnergyBuildingClimaticSystem)this.selectData(data, DATASOURCE_FILENAME);
        }
        /// <summary>
        /// Αποθήκευση των αλλαγών στα δεδομένα του συστήματος (sqlce)
        /// </summary>
        /// <param name="data">Το dataset με τα δεδομένα του συστήματος</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsEnergyBuildingClimaticSystem UpdateSystemData(dsEnergyBuildingClimaticSystem data)
        {
            this.update(data, DATASOURCE_FILENAME);
            return data;
        }
        protected override void onAddConverters()
        {
            base.onAddConverters();

            // special
            this.p_converters.Add(new Building.DataAccess.Converters.EnergyBuildingClimaticSystemConverter_01_0_01_1());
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
