using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;

using ZenreDor.Data;
using ZenreDor.Data.DbHelper;

using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Photos.DataAccess;


namespace ZenreDor.Building.Photos.DataAccess
{
    public class PhotosDA : BuildingSystemBaseDA
    {
        private const string QUERYNAME_PHOTOS_SELECT = "qryPhotos";
        private const string QUERYNAME_PHOTO_TYPES_SELECT = "qryPhotoTypes";
        private const string QUERYNAME_PHOTOS_UPDATE = "qryPhotos_Update";
        public const string DATASOURCE_FILENAME = @"[data]\databases\building\photosSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.001";

        public PhotosDA()
        {
        }

        public dsPhotos selectData(dsPhotos data)
        {
            checkSystemDatabaseByDataQuery(QUERYNAME_PHOTOS_SELECT);
            selectData(data.Photos);

            return data;
        }

        public dsPhotos.PhotosDataTable selectData(dsPhotos.PhotosDataTable table)
        {
            dsPhotos data;
            if (table == null)
            {
                data = new dsPhotos();
                table = data.Photos;
            }
            else
                data = (dsPhotos)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_PHOTOS_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PHOTOS_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }

        public dsPhotos SelectSystemDBData(dsPhotos data)
        {
            checkSystemDatabaseByDataQuery(QUERYNAME_PHOTOS_SELECT);

            //---------------------------
            try
            {
                data.EnforceConstraints = false;

                //---------------------------
                this.SelectSystemDBData(data.PhotoTypes);
                this.SelectSystemDBData(data.Photos);
            }
            finally
            {
                data.EnforceConstraints = true;
            }

            return data;
        }
                
        public dsPhotos.PhotoTypesDataTable SelectSystemDBData(dsPhotos.PhotoTypesDataTable table)
        {
            dsPhotos data;
            if (table == null)
            {
                data = new dsPhotos();
                table = data.PhotoTypes;
            }
            else
                data = (dsPhotos)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_PHOTO_TYPES_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PHOTO_TYPES_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }

        public dsPhotos.PhotosDataTable SelectSystemDBData(dsPhotos.PhotosDataTable table)
        {
            dsPhotos data;
            if (table == null)
            {
                data = new dsPhotos();
                table = data.Photos;
            }
            else
                data = (dsPhotos)table.DataSet;

            //---------------------------
            DataQueryInfo queryInfo = QueryTransfer.FindDataQuery(QUERYNAME_PHOTOS_SELECT);
            if (queryInfo == null)
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PHOTOS_SELECT));

            //---------------------------
            table.Clear();
            table.AcceptChanges();
            //
            DbLoadHelper.Load(queryInfo, data, table.TableName);
            //
            table.AcceptChanges();

            return table;
        }
        
        public void UpdateDB(dsPhotos data)
        {
            DbLoadHelper.Update(QUERYNAME_PHOTOS_UPDATE, data, true);
        }

        public dsPhotos SelectSystemData(dsPhotos data)
        {
            String filename = base.getOriginalPath(DATASOURCE_FILENAME);
            if (!File.Exists(filename))
                return data;

            return (dsPhotos)selectData(data, DATASOURCE_FILENAME);
        }

        public dsPhotos UpdateSystemData(dsPhotos data)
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
