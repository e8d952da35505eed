using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Building.DataAccess;

using ZenreDor.Building.Drawings.DataAccess; 

namespace ZenreDor.Building.Drawings
{
    public class DrawingsSystemDA : BuildingSystemBaseDA
    {

        #region constants

        public const string DATASOURCE_FILENAME = @"[data]\databases\building\drawingsSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        #endregion

        public DrawingsSystemDA()
        {
        }

        #region Load

        public dsDrawingsSystem SelectSystemData(dsDrawingsSystem data)
        {
            return (dsDrawingsSystem)selectData(data, DATASOURCE_FILENAME);
        }
        #endregion Load


        #region Update

        public dsDrawingsSystem UpdateSystemData(dsDrawingsSystem data)
        {
            return (dsDrawingsSystem)update(data, DATASOURCE_FILENAME);
        }

        #endregion Update

        #region protected methods

        protected override string getProgramKeyName() 
        {
            return MyApplicationContext.Instance.ApplicationInfo.ProgKey;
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
            return true;
        }

        #endregion

    }
}
