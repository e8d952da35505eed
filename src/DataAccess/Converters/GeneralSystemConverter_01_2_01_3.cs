namespace ZenreDor.Building.DataAccess.Converters
{
   public class GeneralSystemConverter_01_2_01_3 : ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters.IBuildingDataAccessConverter
   {

      #region " Constructors "

      public GeneralSystemConverter_01_2_01_3()
      {

      }

      #endregion

      #region " IDataAccessConverter Implementation "

      public void Convert(System.Data.DataSet dataStorage, ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.ISolutionSystemDataContext dataContext)
      {

      }

      public void Convert(System.Data.DataSet dataStorage, System.Data.DataSet dataOriginal)
      {
         try
         {
            dataStorage.EnforceConstraints = false;
            dataStorage.Clear();
            dataStorage.AcceptChanges();
            dataStorage.Merge(dataOriginal);
            dataStorage.AcceptChanges();
         }
         finally
         {
            dataStorage.EnforceConstraints = true;
         }

      }

      public string VersionFrom
      {
         get
         {
            return "1.2";
         }
      }

      public string VersionTo
      {
         get
         {
            return "1.3";
         }
      }

      #endregion

   }

}
