using System;
using System.Data;

using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Data.DbHelper;

namespace ZenreDor.Building.DataAccess
{
    public class GeographicalRegionsDA
    {
        #region constants

        private const string QUERYNAME_SELECT = "qryGeographicalRegions";
        private const string QUERYNAME_UPDATE = "qryGeographicalRegions_Update";

        #endregion

        public GeographicalRegionsDA()
        {
        }

        #region public Select methods

        public dsGeneralLists.GeographicalRegionsDataTable SelectGeographicalRegions(dsGeneralLists.GeographicalRegionsDataTable table)
        {

            dsGeneralLists ds;
            if (table == null)
            {
                ds = new dsGeneralLists();
            }
            else
            {
                ds = (dsGeneralLists)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_SELECT));
            }

            // clear, as not all fields are initialized here
            ds.GeographicalRegions.Clear();
            ds.AcceptChanges();

            DbLoadHelper.Load(q, ds, ds.GeographicalRegions.TableName);
            
            table = ds.GeographicalRegions;
            ds.AcceptChanges();
            return table;

        }

        #endregion

        #region public Update methods

        public void UpdateGeographicalRegions(dsGeneralLists data)        
        {

            DbLoadHelper.Update(QUERYNAME_UPDATE, data, true);            

        }

        #endregion

    }
}
