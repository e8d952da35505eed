using System;
using System.IO;

using ZenreDor.Polis;
using ZenreDor.Polis.PolisManager;

using ZenreDor.Data.DbHelper;
using ZenreDor.Common.IO;

namespace ZenreDor.Building.Folders
{
    public class FolderItemsSystemDA
    {
        public const string QUERYNAME_KINDS_SELECT = "qryFolderItemKindsList";
        public const string QUERYNAME_SOLUTION_KINDS_SELECT = "qryFolderItemSolutionKindsList";
        public const string QUERYNAME_DATA_FILES_KINDS_SELECT = "qryFolderItemDataFileKindsList";
        public const string QUERYNAME_UPDATE = "qryFolderItemList_Update";

        public const string DATASOURCE_FILENAME = @"..\data\databases\folderItemData.ctdatabase";

        public FolderItemsSystemDA()
        {
        }

        #region methods

		public dsFoldersSystem SelectLists(dsFoldersSystem data, PolisDataConnectionKinds connectionKind)
		{
            switch (connectionKind)
			{
                case PolisDataConnectionKinds.FileSystem:
                    string fileName = PathResolver.Resolve(DATASOURCE_FILENAME);
                    if (File.Exists(fileName) == true)
					{
                        data.Clear();
                        data.EnforceConstraints = false;
                        data.ReadXml(fileName);
                        data.EnforceConstraints = true;
					}

					break;

                case PolisDataConnectionKinds.SQLServer:
                    data = pSelectFolderItemKinds(data);
                    data = pSelectFolderItemSolutionKinds(data);
                    data = pSelectFolderItemDataFileKinds(data);

                    break;

                case PolisDataConnectionKinds.Web:

                    break;
			}

			return data;
		}

        public dsFoldersSystem Update(dsFoldersSystem data, PolisDataConnectionKinds connectionKind)
        {
            switch (connectionKind)
            {
                case PolisDataConnectionKinds.FileSystem:
                    string fileName = PathResolver.Resolve(DATASOURCE_FILENAME);
                    data.WriteXml(fileName);

                    break;

                case PolisDataConnectionKinds.SQLServer:
                    DbLoadHelper.Update(QUERYNAME_UPDATE, data, true);

                    break;

                case PolisDataConnectionKinds.Web:

                    break;
            }

            return data;
        }

        #endregion

        #region helpMethods

        private dsFoldersSystem pSelectFolderItemKinds(dsFoldersSystem data)
		{
            if (data == null)
			{
                data = new dsFoldersSystem();
			}

			DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_KINDS_SELECT);
			if (qi == null) 
			{
				throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_KINDS_SELECT));
			}

            data = (dsFoldersSystem)DbLoadHelper.Load(qi, data, data.FolderItemKinds.TableName);

			return data;
		}

        private dsFoldersSystem pSelectFolderItemSolutionKinds(dsFoldersSystem data)
		{
            if (data == null)
			{
                data = new dsFoldersSystem();
			}

			DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_SOLUTION_KINDS_SELECT);
			if (qi == null) 
			{
				throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_SOLUTION_KINDS_SELECT));
			}

            data = (dsFoldersSystem)DbLoadHelper.Load(qi, data, data.FolderItemSolutionKinds.TableName);

			return data;
		}

        private dsFoldersSystem pSelectFolderItemDataFileKinds(dsFoldersSystem data)
        {
            if (data == null)
            {
                data = new dsFoldersSystem();
            }

            DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_DATA_FILES_KINDS_SELECT);
            if (qi == null)
            {
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_DATA_FILES_KINDS_SELECT));
            }

            data = (dsFoldersSystem)DbLoadHelper.Load(qi, data, data.FolderItemDataFileKinds.TableName);

            return data;
        }

        #endregion

    }
}
