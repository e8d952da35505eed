using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Framework.ApplicationSystem;


namespace ZenreDor.Building.DataAccess
{
    public class MasksSystemDA : BuildingSystemBaseDA
    {
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\masksSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        public MasksSystemDA()
        {
        }

        protected override string getProgramKeyName()
        {
            return MyApplicationContext.Instance.ApplicationInfo.ProgKey;
        }

        public dsMasksSystem SelectSystemData(dsMasksSystem data)
        {
            return (dsMasksSystem)selectData(data, DATASOURCE_FILENAME);
        }

        public dsMasksSystem UpdateSystemData(dsMasksSystem data)
        {
            base.update(data, DATASOURCE_FILENAME);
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
    }
}
