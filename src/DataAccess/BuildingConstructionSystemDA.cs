namespace ZenreDor.Building
{
    public class BuildingConstructionSystemDA
    {

        #region " Constants "

        public const string DATASOURCE_FILENAME = "..\\data\\databases\\building.im\\buildingConstructionData.ctdatabase";

        #endregion

        #region " Constructors "

        public BuildingConstructionSystemDA()
        {

        }

        #endregion

        #region " Public Methods "

        public dsBuildingConstructionSystem SelectSystemData(
            dsBuildingConstructionSystem data)
        {
            string sDataSourceFilename;
            sDataSourceFilename = ZenreDor.Common.IO.PathResolver.Resolve(
               DATASOURCE_FILENAME);

            if (System.IO.File.Exists(sDataSourceFilename))
            {

                data.Clear();
                data.EnforceConstraints = false;
                data.ReadXml(sDataSourceFilename);
                data.EnforceConstraints = true;

            }

            return data;
        }

        public dsBuildingConstructionSystem Update(dsBuildingConstructionSystem data)
        {
            string sDataSourceFilename;
            sDataSourceFilename = ZenreDor.Common.IO.PathResolver.Resolve(
               DATASOURCE_FILENAME);

            data.WriteXml(sDataSourceFilename);

            return data;
        }

        #endregion

    }
}
