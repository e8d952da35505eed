using System;

using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;
using ZenreDor.Building.DataAccess;
using System.Data;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;

namespace ZenreDor.Building.DataAccess.Converters
{
    public class EnergyBuildingClimaticSystemConverter_01_0_01_1 : IBuildingDataAccessConverter
    {
        #region IBuildingDataAccessConverter Members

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

        public string VersionFrom
        {
            get { return "1.0"; }
        }

        public string VersionTo
        {
            get { return "1.1"; }
        }

        #endregion
    }
}
