namespace ZenreDor.Building.Constructions.DataAccess.Converters
{
    internal class ConstructionSystemConverter_01_0_01_1 : ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters.IBuildingDataAccessConverter
    {

        #region " Constructors "

        public ConstructionSystemConverter_01_0_01_1()
        {

        }

        #endregion

        #region " IDataAccessConverter Implementation "

        public void Convert(System.Data.DataSet dataStorage, ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.ISolutionSystemDataContext dataContext)
        {

        }

        public void Convert(System.Data.DataSet dataStorage, System.Data.DataSet dataOriginal)
        {

            dataStorage.Clear();
            dataStorage.AcceptChanges();
            dataStorage.Merge(dataOriginal);

        }

        public string VersionFrom
        {
            get
            {
                return "1.0";
            }
        }

        public string VersionTo
        {
            get
            {
                return "1.1";
            }
        }

        #endregion

    }

}
