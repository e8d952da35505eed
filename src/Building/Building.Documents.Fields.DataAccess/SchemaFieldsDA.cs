using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Building.DataAccess;

namespace ZenreDor.Building.Documents.Fields
{
    public class SchemaFieldsDA : BuildingSystemBaseDA
    {
        #region constants

        public const string DATASOURCE_FILENAME = @"[data]\databases\building\schemaFieldsData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        #endregion

        public SchemaFieldsDA()
        {
        }

        #region public methods (load and update from/to system data file)

        public dsSchemaFields SelectFields(dsSchemaFields data)
        {
            return (dsSchemaFields)selectData(data, DATASOURCE_FILENAME);
        }
        public dsSchemaFields UpdateSystemData(dsSchemaFields data)
        {
            update(data, DATASOURCE_FILENAME);
            return data;
        }

        #endregion

        #region protected methods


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
            return true;
        }

        #endregion

    }
}
