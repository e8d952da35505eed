using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;

using ZenreDor.Data;
using ZenreDor.Data.DbHelper;

using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Media.DataAccess;


namespace ZenreDor.Building.Media.DataAccess
{
    public class MediaDA : BuildingSystemBaseDA
    {
        private const string QUERYNAME_MEDIA_SELECT = "qryMedia";
        private const string QUERYNAME_MEDIA_TYPES_SELECT = "qryMediaTypes";
        private const string QUERYNAME_MEDIA_UPDATE = "qryMedia_Update";
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\mediasSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.001";

        public MediaDA()
        {
        }

        public dsMedia selectData(dsMedia data)
        {
            checkSystemDatabaseByDataQuery(QUERYNAME_MEDIA_SELECT);
            selectData(data.Media);

            return data;
        }

        public dsMedia.MediaDataTable selectData(dsMedia.MediaDataTable table)
        {
            dsMedia data;
            if (table == null)
            {
                data = new dsMedia();
                table = data.Media;
            }
            else
                data = (dsMedia)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_MEDIA_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_MEDIA_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }

        public dsMedia SelectSystemDBData(dsMedia data)
        {
            checkSystemDatabaseByDataQuery(QUERYNAME_MEDIA_TYPES_SELECT);

            //---------------------------
            try
            {
                data.EnforceConstraints = false;

                //---------------------------
                this.SelectSystemDBData(data.MediaTypes);
                this.SelectSystemDBData(data.Media);
            }
            finally
            {
                data.EnforceConstraints = true;
            }

            return data;
        }
                
        public dsMedia.MediaTypesDataTable SelectSystemDBData(dsMedia.MediaTypesDataTable table)
        {
            dsMedia data;
            if (table == null)
            {
                data = new dsMedia();
                table = data.MediaTypes;
            }
            else
                data = (dsMedia)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_MEDIA_TYPES_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_MEDIA_TYPES_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }

        public dsMedia.MediaDataTable SelectSystemDBData(dsMedia.MediaDataTable table)
        {
            dsMedia data;
            if (table == null)
            {
                data = new dsMedia();
                table = data.Media;
            }
            else
                data = (dsMedia)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_MEDIA_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_MEDIA_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }
        
        public void UpdateDB(dsMedia data)
        {
            DbLoadHelper.Update(QUERYNAME_MEDIA_UPDATE, data, true);
        }

        public dsMedia SelectSystemData(dsMedia data)
        {
            String filename = base.getOriginalPath(DATASOURCE_FILENAME);
            if (!File.Exists(filename))
                return data;

            return (dsMedia)selectData(data, DATASOURCE_FILENAME);
        }

        public dsMedia UpdateSystemData(dsMedia data)
        {
            base.update(data, DATASOURCE_FILENAME);

            return data;
        }

        protected override string getProgramKeyName()
        {
            return ZenreDor.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ProgKey;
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
    }
}
