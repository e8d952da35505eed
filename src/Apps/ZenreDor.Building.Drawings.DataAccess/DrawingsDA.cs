using System;
using System.Data;
using System.IO;

using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Data.DbHelper;
using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Drawings.DataAccess;

namespace ZenreDor.Building.Drawings.DataAccess
{
    public class DrawingsDA : BuildingSystemBaseDA
    {
        #region constants

        private const string QUERYNAME_DRAWINGS_SELECT = "qryDrawings";

        private const string QUERYNAME_DRAWING_TYPES_SELECT = "qryDrawingTypes";

        private const string QUERYNAME_DRAWING_KINDS_SELECT = "qryDrawingKinds";
        
        private const string QUERYNAME_DRAWING_LAYERS_SELECT = "qryDrawingLayers";

        private const string QUERYNAME_DRAWINGS_UPDATE = "qryDrawings_Update";

        public const string DATASOURCE_FILENAME = @"[data]\databases\building\drawingsSystemData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.001";

        #endregion

        public DrawingsDA()
        {
        }

        #region public Select methods

        #region DrawingsDatatable

        public dsDrawings selectData(
            dsDrawings data)
        {

            checkSystemDatabaseByDataQuery(QUERYNAME_DRAWINGS_SELECT);


            selectData(data.Drawings);

            return data;

        }

        public dsDrawings.DrawingsDataTable selectData(
            dsDrawings.DrawingsDataTable table)
        {

            dsDrawings ds;
            if (table == null)
            {
                ds = new dsDrawings();
                table = ds.Drawings;
            }
            else
            {
                ds = (dsDrawings)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DRAWINGS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DRAWINGS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;

        }
        #endregion DrawingsDatatable

        #endregion

        #region public methods (load and update from/to system database)

        public dsDrawings SelectSystemDBData(dsDrawings data)
        {

            checkSystemDatabaseByDataQuery(QUERYNAME_DRAWINGS_SELECT);

            try
            {
                data.EnforceConstraints = false;

                SelectSystemDBData(data.DrawingTypes);
                SelectSystemDBData(data.DrawingKinds);
                SelectSystemDBData(data.DrawingTypeLayers);
                SelectSystemDBData(data.Drawings);
            }
            finally
            {
                data.EnforceConstraints = true;
            }

            return data;
        }

        public dsDrawings.DrawingsDataTable SelectSystemDBData(dsDrawings.DrawingsDataTable table)
        {

            dsDrawings ds;
            if (table == null)
            {
                ds = new dsDrawings();
                table = ds.Drawings;
            }
            else
            {
                ds = (dsDrawings)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DRAWINGS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DRAWINGS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public dsDrawings.DrawingTypesDataTable SelectSystemDBData(dsDrawings.DrawingTypesDataTable table)
        {

            dsDrawings ds;
            if (table == null)
            {
                ds = new dsDrawings();
                table = ds.DrawingTypes;
            }
            else
            {
                ds = (dsDrawings)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DRAWING_TYPES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DRAWING_TYPES_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public dsDrawings.DrawingKindsDataTable SelectSystemDBData(dsDrawings.DrawingKindsDataTable table)
        {

            dsDrawings ds;
            if (table == null)
            {
                ds = new dsDrawings();
                table = ds.DrawingKinds;
            }
            else
            {
                ds = (dsDrawings)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DRAWING_KINDS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DRAWING_KINDS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public dsDrawings.DrawingTypeLayersDataTable SelectSystemDBData(dsDrawings.DrawingTypeLayersDataTable table)
        {

            dsDrawings ds;
            if (table == null)
            {
                ds = new dsDrawings();
                table = ds.DrawingTypeLayers;
            }
            else
            {
                ds = (dsDrawings)table.DataSet;
            }


            DataQueryInfo q = QueryTransfer.FindDataQuery(QUERYNAME_DRAWING_LAYERS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DRAWING_LAYERS_SELECT));
            }

            // clear, as not all fields are initialized here
            table.Clear();
            table.AcceptChanges();

            DbLoadHelper.Load(q, ds, table.TableName);

            table.AcceptChanges();
            return table;
        }

        public void UpdateDB(dsDrawings data)
        {
            DbLoadHelper.Update(QUERYNAME_DRAWINGS_UPDATE, data, true);
        }

        #endregion

        #region public methods (load and update from/to system data file)

        public dsDrawings SelectSystemData(dsDrawings data, dsDrawingsSystem dataSystem)
        {

            // Check whether the file exists
            string fullFileName = getOriginalPath(DATASOURCE_FILENAME);
            if (!File.Exists(fullFileName))
            {
                return data;
            }

            if (dataSystem != null)
            {
                try
                {
                    data.EnforceConstraints = false;

                    data.DrawingTypeLayers.Clear();
                    data.DrawingKinds.Clear();
                    data.DrawingTypes.Clear();
                    data.DrawingAutoCADVersions.Clear();
                    data.DrawingPapers.Clear();
                    data.DrawingScales.Clear();

                    data.DrawingTypes.Merge(dataSystem.DrawingTypes);
                    data.DrawingKinds.Merge(dataSystem.DrawingKinds);
                    data.DrawingTypeLayers.Merge(dataSystem.DrawingTypeLayers);
                    data.DrawingAutoCADVersions.Merge(dataSystem.DrawingAutoCADVersions);
                    data.DrawingAutoCADVersions.AcceptChanges();
                    data.DrawingPapers.Merge(dataSystem.DrawingPapers);
                    data.DrawingPapers.AcceptChanges();
                    data.DrawingScales.Merge(dataSystem.DrawingScales);
                    data.DrawingScales.AcceptChanges();
                    data.DrawingTypeLayers.AcceptChanges();
                    data.DrawingKinds.AcceptChanges();
                    data.DrawingTypes.AcceptChanges();
                    data.DrawingAutoCADVersions.AcceptChanges();
                    data.DrawingPapers.AcceptChanges();
                    data.DrawingScales.AcceptChanges();

                }
                finally
                {
                    data.EnforceConstraints = true;
                }

            }

            return data;
        }

        #endregion

        #region protected methods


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
