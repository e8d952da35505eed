using System;
using System.Data;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;

namespace ZenreDor.Building.DataAccess.Converters
{
    public class GeneralSystemConverter_01_4_01_5 : IBuildingDataAccessConverter
    {
        public GeneralSystemConverter_01_4_01_5()
        {
        }

        public void Convert(DataSet dataStorage, ISolutionSystemDataContext dataContext)
        {
        }

        public void Convert(DataSet dataStorage, DataSet dataOriginal)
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

        /// <summary>
        /// The VersionFrom converter
        /// </summary>
        public string VersionFrom
        {
            get
            {
                return "1.4";
            }
        }

        public string VersionTo
        {
            get
            {
                return "1.5";
            }
        }
    }
}
