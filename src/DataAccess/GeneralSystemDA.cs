using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;

namespace ZenreDor.Building.DataAccess
{
    public class GeneralSystemDA : BuildingSystemBaseDA
    {
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\generalSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.8";

        public GeneralSystemDA()
        {
        }

        public dsGeneralLists SelectSystemData(dsGeneralLists data)
        {
            return (dsGeneralLists)selectData(data, DATASOURCE_FILENAME);
        }

        public dsGeneralLists UpdateSystemData(dsGeneralLists data)
        {
            base.update(data, DATASOURCE_FILENAME);
            return data;
        }

        protected override void onAddConverters()
        {
            base.onAddConverters();

            p_converters.Add(new Converters.GeneralSystemConverter_01_0_01_1());
            p_converters.Add(new Converters.GeneralSystemConverter_01_1_01_2());
            p_converters.Add(new Converters.GeneralSystemConverter_01_2_01_3());
            p_converters.Add(new Converters.GeneralSystemConverter_01_3_01_4());
            p_converters.Add(new Converters.GeneralSystemConverter_01_4_01_5());
            p_converters.Add(new Converters.GeneralSystemConverter_01_5_01_6());
            p_converters.Add(new Converters.GeneralSystemConverter_01_6_01_7());
            p_converters.Add(new Converters.GeneralSystemConverter_01_7_01_8());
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
