using ZenreDor.Building.Documents;

namespace ZenreDor.Building
{
    public class BuildingDocumentsSystemDA
    {

        #region " Constants "

        public const string DATASOURCE_FILENAME = "..\\data\\databases\\building.im\\buildingDocumentsData.ctdatabase";

        #endregion

        #region " Constructors "

        public BuildingDocumentsSystemDA()
        {

        }

        #endregion

        #region " Public Methods "

        public dsBuildingDocumentsSystem SelectSystemData(
            dsBuildingDocumentsSystem data)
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

        public dsBuildingDocumentsSystem Update(dsBuildingDocumentsSystem data)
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
