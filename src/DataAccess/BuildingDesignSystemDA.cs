using ZenreDor.Building.Design;

namespace ZenreDor.Building
{
    public class BuildingDesignSystemDA
    {

        #region " Constants "

        public const string DATASOURCE_FILENAME = "..\\data\\databases\\building.im\\buildingDesignData.ctdatabase";

        #endregion

        #region " Constructors "

        public BuildingDesignSystemDA()
        {

        }

        #endregion

        #region " Public Methods "

        public dsBuildingDesignSystem SelectSystemData(
            dsBuildingDesignSystem data)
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

        public dsBuildingDesignSystem Update(dsBuildingDesignSystem data)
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
