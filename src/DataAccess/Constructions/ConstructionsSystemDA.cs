namespace ZenreDor.Building.Constructions.DataAccess
{
    public class ConstructionsSystemDA : ZenreDor.Building.DataAccess.BuildingSystemBaseDA
    {

        #region " Constants "

        public const string DATASOURCE_FILENAME =
           "[data]\\databases\\building\\constructionsSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.1";

        #endregion

        #region " Constructors "
        public ConstructionsSystemDA()
        {

        }

        #endregion

        #region " Public Methods "

        public dsConstructionsLists SelectSystemData(
            dsConstructionsLists data)
        {

            return (dsConstructionsLists)selectData(data, DATASOURCE_FILENAME);

        }

        public dsConstructionsLists UpdateSystemData(
           dsConstructionsLists data)
        {

            return (dsConstructionsLists)update(data, DATASOURCE_FILENAME);

        }

        #endregion

        #region " Protected Methods "

        protected override void onAddConverters()
        {
            base.onAddConverters();
            this.p_converters.Add(
               new Converters.ConstructionSystemConverter_01_0_01_1());
        }

        protected override string getDataVersion()
        {
            return DATASOURCE_VERSION;
        }

        protected override string getDataOriginalFileName()
        {
            return DATASOURCE_FILENAME;
        }

        protected override bool isDataTableValid(System.Data.DataSet data)
        {
            return ((dsConstructionsLists)data).ConstructionElementKinds.Count > 0;
        }

        protected override bool deleteRequired()
        {
            return true;
        }

        #endregion

    }
}
