using System;
using System.Data;
using System.IO;

using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Data.DbHelper;
using ZenreDor.Building.DataAccess;

namespace ZenreDor.Building.Documents.DataAccess
{
    public class DocumentsDA : BuildingSystemBaseDA
    {
        #region constants

        private const string QUERYNAME_DOCUMENTS_SELECT = "qryDocuments";

        private const string QUERYNAME_DOCUMENT_TYPES_SELECT = "qryDocumentTypes";

        private const string QUERYNAME_DOCUMENTS_UPDATE = "qryDocuments_Update";

        public const string DATASOURCE_FILENAME = @"[data]\databases\building\documentsSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.001";

        #endregion

        public DocumentsDA()
        {
        }

        #region public Select methods

        #region DocumentsDatatable

        public dsDocuments selectData(
            dsDocuments data)
         {

            checkSystemDatabaseByDataQuery(QUERYNAME_DOCUMENTS_SELECT);


            selectData(data.Documents); 

            return data;

        }

        public dsDocuments.DocumentsDataTable selectData(
            dsDocuments.DocumentsDataTable table)
        {

            dsDocuments ds;
            if (table == null)
            {
                ds = new dsDocuments();
                table = ds.Documents;
            }
            else
            {
                ds = (dsDocuments)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DOCUMENTS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DOCUMENTS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;

        }
        #endregion DocumentsDatatable

        #endregion

        #region public methods (load and update from/to system database)

        public dsDocuments SelectSystemDBData(dsDocuments data)
        {

            checkSystemDatabaseByDataQuery(QUERYNAME_DOCUMENTS_SELECT);

            try
            {
                data.EnforceConstraints = false;

                SelectSystemDBData(data.DocumentTypes);
                SelectSystemDBData(data.Documents);
            }
            finally
            {
                data.EnforceConstraints = true;
            }

            return data;
        }

        public dsDocuments.DocumentsDataTable SelectSystemDBData(dsDocuments.DocumentsDataTable table)
        {

            dsDocuments ds;
            if (table == null)
            {
                ds = new dsDocuments();
                table = ds.Documents;
            }
            else
            {
                ds = (dsDocuments)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DOCUMENTS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DOCUMENTS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public dsDocuments.DocumentTypesDataTable SelectSystemDBData(dsDocuments.DocumentTypesDataTable table)
        {

            dsDocuments ds;
            if (table == null)
            {
                ds = new dsDocuments();
                table = ds.DocumentTypes;
            }
            else
            {
                ds = (dsDocuments)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DOCUMENT_TYPES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DOCUMENT_TYPES_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public void UpdateDB(dsDocuments data)
        {
            DbLoadHelper.Update(QUERYNAME_DOCUMENTS_UPDATE, data, true);
        }

        #endregion

        #region public methods (load and update from/to system data file)

        public dsDocuments SelectSystemData(dsDocuments data)
        {

            // Check whether the file exists
            string fullFileName = getOriginalPath(DATASOURCE_FILENAME);
            if (!File.Exists(fullFileName))
            {
                return data;
            }

            return (dsDocuments)selectData(data, DATASOURCE_FILENAME);
        }

        public dsDocuments UpdateSystemData(dsDocuments data)
        {
            update(data, DATASOURCE_FILENAME);
            return data;
        }

        #endregion

        #region protected methods

        protected override string getProgramKeyName()
        {
            return MyApplicationContext.Instance.ApplicationInfo.ProgKey;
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

        #endregion

    }
}
