using ZenreDor.Building.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;

namespace ZenreDor.Building.Constructions.Materials.DataAccess
{
    /// <summary>
    /// Πρόσβαση στα δεδομένα του υποσυστήματος ConstructionMaterialsSystem.
    /// </summary>
    public class ConstructionMaterialsDA : BuildingSystemBaseDA
    {
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\constructionsMaterialsData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.5";

        public ConstructionMaterialsDA() : base() { }
        public ConstructionMaterialsDA(ISolutionSystemDataContext dataContext) : base(dataContext) { }

        /// <summary>
        /// Επιστρέφει τα δεδομένα του κτιρίου που προσδιορίζονται από το dataset
        /// </summary>
        /// <param name="data">Το dataset για το σύστημα που ζητούνται τα δεδομένα</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsConstructionMaterials SelectSystemData(dsConstructionMaterials data)
        {
            return (dsConstructionMaterials)this.selectData(data, DATASOURCE_FILENAME);
        }
        /// <summary>
        /// Αποθήκευση των αλλαγών στα δεδομένα του συστήματος (sqlce)
        /// </summary>
        /// <param name="data">Το dataset με τα δεδομένα του συστήματος</param>
        /// <returns>Τα Dataset με τα δεδομένα του συστήματος</returns>
        public dsConstructionMaterials UpdateSystemData(dsConstructionMaterials data)
        {
            this.update(data, DATASOURCE_FILENAME);
            return data;
        }

        protected override void onAddConverters()
        {
            base.onAddConverters();

            this.p_converters.Add(new ConstructionMaterialsConverter_01_0_01_1());
            this.p_converters.Add(new ConstructionMaterialsConverter_01_1_01_2());
            this.p_converters.Add(new ConstructionMaterialsConverter_01_2_01_3());
            this.p_converters.Add(new ConstructionMaterialsConverter_01_3_01_4());
            this.p_converters.Add(new ConstructionMaterialsConverter_01_4_01_5());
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
            return false;
        }
    }
}
