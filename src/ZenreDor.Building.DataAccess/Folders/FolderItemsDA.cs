using System;
using Microsoft.VisualBasic;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using ZenreDor.Data.DbHelper;
using ZenreDor.Common;
using ZenreDor.Common.IO;
 
using ZenreDor.Polis;
using ZenreDor.Polis.PolisManager;

namespace ZenreDor.Building.Folders
{
    public class FolderItemsDA
	{
        public const string QUERYNAME_SELECT = "qryFolderItems_Select";
        public const string QUERYNAME_HIERARCHY_SELECT = "qryFolderItems_HierarchySelect";
        public const string QUERYNAME_DATA_FILES_SELECT = "qryFolderItemDataFiles_Select";
        public const string QUERYNAME_UPDATE = "qryFolderItems_Update";

        private const string PARAMNAME_FOLDER_ITEMID = "@FolderItemID";
        private const string PARAMNAME_FOLDER_SOLUTION_KINDID = "@FolderItemSolutionKindID";

        private const string FOLDER_PROJECT_PATH_STRING_FORMAT = "{0}.fpl\\";
        private const string FOLDER_SOLUTION_PATH_STRING_FORMAT = "{0}{1}";
        private const string FILENAME_FOLDER_ITEMS = "FolderItemData.ctFolderItems";

		public FolderItemsDA()
		{
		}

        #region methods

        public dsFolders SelectItems(Guid solutionKindID, string areaFolderString, dsFolders data, dsFoldersSystem dataSystem, PolisDataConnectionKinds connectionKind)
        {
            switch(connectionKind) 
			{
                case PolisDataConnectionKinds.FileSystem:
					this.pSelectFolderItemsFileSystem(areaFolderString, solutionKindID, data, dataSystem, false, true);
					break;

                case PolisDataConnectionKinds.SQLServer:
                    this.pSelectFolderItemsSQL(solutionKindID, data, connectionKind);
                    break;
			}

            return data;
        }

        public dsFolders SelectItems(Guid folderItemID, string tempFolderString, dsFolders data, PolisDataConnectionKinds connectionKind)
        {
            switch(connectionKind) 
			{
                case PolisDataConnectionKinds.FileSystem:
                    this.pSelectFolderItemFileSystem(folderItemID, tempFolderString, data);
					break;

                case PolisDataConnectionKinds.SQLServer:
					this.pSelectFolderItemSQL(folderItemID, Guid.Empty, data, connectionKind);
					this.pSelectFolderItemDataFiles(folderItemID, data, connectionKind);
					break;
			}

			return data;
        }

        public dsFolders Update(dsFolders data, string tempFolderString, PolisDataConnectionKinds connectionKind)
		{
			switch(connectionKind) 
			{
				case PolisDataConnectionKinds.FileSystem:
					data.AcceptChanges();
					data.FolderItems.WriteXml(string.Format(FOLDER_SOLUTION_PATH_STRING_FORMAT, tempFolderString, FILENAME_FOLDER_ITEMS));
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

        private dsFolders pSelectFolderItemsSQL(Guid solutionKindID, dsFolders data, PolisDataConnectionKinds connectionKind)
		{
            if (data == null)
			{
                data = new dsFolders();
			}

            DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_SELECT);
            if (qi == null) 
			{
                throw new ApplicationException(string.Format("Query '{0}' not found.", QUERYNAME_SELECT));
			}
            qi.DefaultQueryItem[PARAMNAME_FOLDER_ITEMID].Value = null;
            qi.DefaultQueryItem[PARAMNAME_FOLDER_SOLUTION_KINDID].Value = solutionKindID;

            data = (dsFolders) DbLoadHelper.Load(qi, data, data.FolderItems.TableName);

			return data;
		}

        private dsFolders pSelectFolderItemSQL(Guid folderItemID, Guid solutionKindID, dsFolders data, PolisDataConnectionKinds connectionKind)
		{
            if (data == null)
			{
                data = new dsFolders();
			}

            DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_HIERARCHY_SELECT);
            qi.DefaultQueryItem[PARAMNAME_FOLDER_ITEMID].Value = folderItemID;
            if (solutionKindID.Equals(Guid.Empty))
			{
                qi.DefaultQueryItem[PARAMNAME_FOLDER_SOLUTION_KINDID].Value = null;
            }

			try 
			{
				data.EnforceConstraints = false;
                data = (dsFolders) DbLoadHelper.Load(qi, data, data.FolderItems.TableName);
			} 
			finally 
			{
				data.EnforceConstraints = true;
			}

			return data;
		}

        private dsFolders pSelectFolderItemDataFiles(Guid folderItemID, dsFolders data, PolisDataConnectionKinds connectionKind)
		{
            if (data == null)
			{
                data = new dsFolders();
			}

            DataQueryInfo qi = QueryTransfer.FindDataQuery(QUERYNAME_DATA_FILES_SELECT);
            qi.DefaultQueryItem[PARAMNAME_FOLDER_ITEMID].Value = folderItemID;

			try 
			{
				data.EnforceConstraints = false;
                data = (dsFolders) DbLoadHelper.Load(qi, data, data.FolderItemDataFiles.TableName);
			} 
			finally 
			{
				data.EnforceConstraints = true;
			}

			return data;
		}

        private dsFolders pSelectFolderItemsFileSystem(string areaFolderString, Guid solutionKindID, dsFolders data, dsFoldersSystem dataSystem, bool allPrograms, bool skipPrograms)
        {
			if (dataSystem.FolderItemKinds.Count == 0 || dataSystem.FolderItemSolutionKinds.Count == 0)
			{
				return data;
			}

			string[] fpiArray = null;
            string programFile = null;
            Hashtable expandedByPath = null;
			Guid folderItemID;
            List<string> programFileNames;
            List<string> programDirNames;
            List<string> programBMIFiles = null;
            dsFolders.FolderItemsRow newRowFirst;
            dsFolders.FolderItemsRow newRow;
            List<string> dataFiles;
            dsFolders.FolderItemsDataTable folderItems = new dsFolders.FolderItemsDataTable();
			FileHelper fh = new FileHelper();


            dsFoldersSystem.FolderItemSolutionKindsRow solutionKindRow = null;
            solutionKindRow = dataSystem.FolderItemSolutionKinds.FindByID(solutionKindID);

            fpiArray = Directory.GetDirectories(areaFolderString, "*" + PolisInfo.DefaultExtensions.FAK_EXT);
            bool sortAscending = true;
            bool sortDescending = false;
            if (fpiArray.Length > 0)
            {
                if (sortAscending == true)
                {
                    Array.Sort(fpiArray);
                }
                else if (sortDescending == true)
                {
                    Array.Sort(fpiArray, new CaseInsensitiveReverseComparer());
                }
            }
            expandedByPath = new Hashtable();
            foreach (dsFolders.FolderItemsRow fi in data.FolderItems.Rows)
            {
                expandedByPath.Add(fi.FullPath, fi.IsExpanded);
            }
            //
	        // clean up
	        //
            if (folderItems.Count > 0)
            {
                folderItems.Clear();
                folderItems.AcceptChanges();
            }
            dsFoldersSystem.FolderItemKindsRow[] folderItemKindRows = (dsFoldersSystem.FolderItemKindsRow[])(dataSystem.FolderItemKinds.Select("IsFolder = 'true'"));
            dsFoldersSystem.FolderItemKindsRow fiKindRowFolder = folderItemKindRows[0];
            folderItemKindRows = (dsFoldersSystem.FolderItemKindsRow[])dataSystem.FolderItemKinds.Select("IsProject = 'true'");
            dsFoldersSystem.FolderItemKindsRow fiKindRowProject = folderItemKindRows[0];
            folderItemKindRows = (dsFoldersSystem.FolderItemKindsRow[])dataSystem.FolderItemKinds.Select("IsSolution = 'true'");
            dsFoldersSystem.FolderItemKindsRow fiKindRowSolution = folderItemKindRows[0];
            //
	        // create root FolderItemsRow
	        //
            folderItemID = Guid.NewGuid();
            newRowFirst = folderItems.NewFolderItemsRow();
            newRowFirst.ID = folderItemID;
            string pf = System.IO.Path.GetDirectoryName(areaFolderString);
            newRowFirst.Name = System.IO.Path.GetFileNameWithoutExtension(fh.TrimExtension(pf));
            newRowFirst.FolderItemKindID = fiKindRowFolder.ID;
            newRowFirst.FolderItemKindRecNumber = fiKindRowFolder.RecNumber;
            newRowFirst.FolderItemKindName = fiKindRowFolder.Name;
            newRowFirst.IsFolder = fiKindRowFolder.IsFolder;
            newRowFirst.IsProject = fiKindRowFolder.IsProject;
            newRowFirst.IsSolution = fiKindRowFolder.IsSolution;
            newRowFirst.ImageName = fiKindRowFolder.ImageName;
            newRowFirst.Level = fiKindRowFolder.Level;
            newRowFirst.Path = areaFolderString;
            newRowFirst.FullPath = areaFolderString;
            newRowFirst.Created = DateAndTime.Now;
            newRowFirst.CreatedUserID = new Guid(BuildingConstants.USERID);
            newRowFirst.CreatedUserName = BuildingConstants.USERNAME;
            newRowFirst.IsShared = true;
            newRowFirst.IsZipped = false;
            newRowFirst.IsExpanded = true;
            newRowFirst.IsLocked = false;
            newRowFirst.ImageIndex = -1;
            newRowFirst.Index = folderItems.Count - 1;
            newRowFirst.Active = true;
            newRowFirst.IsExpanded = Convert.ToBoolean(Interaction.IIf((expandedByPath[newRowFirst.Path] != null), expandedByPath[newRowFirst.Path], false));
            folderItems.AddFolderItemsRow(newRowFirst);
            //
	        // sort out programFiles array
	        //
            programFileNames = new List<string>();
            programDirNames = new List<string>();
            programDirNames.Add(solutionKindRow.ProgramKey);
            programBMIFiles = new List<string>();
			programBMIFiles.Add(solutionKindRow.ProgramExtension);
            dataFiles = new List<string>();
			dataFiles.Add(solutionKindRow.ProgramExtension);

			if (fpiArray.Length > 0)
			{
				foreach (String fpiString in fpiArray)
				{
					folderItemID = Guid.NewGuid();
					newRow = folderItems.NewFolderItemsRow();

					newRow.Name = Path.GetFileNameWithoutExtension(fpiString);
                    newRow.ID = folderItemID;
                    newRow.FolderItemID = newRowFirst.ID;
                    newRow.FolderItemKindID = fiKindRowProject.ID;
                    newRow.FolderItemKindRecNumber = fiKindRowProject.RecNumber;
                    newRow.FolderItemKindName = fiKindRowProject.Name;
                    newRow.IsFolder = fiKindRowProject.IsFolder;
                    newRow.IsProject = fiKindRowProject.IsProject;
                    newRow.IsSolution = fiKindRowProject.IsSolution;
                    newRow.ImageName = fiKindRowProject.ImageName;
                    newRow.Level = fiKindRowProject.Level;
                    newRow.Path = string.Format(FOLDER_PROJECT_PATH_STRING_FORMAT, newRow.Name);
                    newRow.FullPath = fh.NormalizePath(fpiString, "\\");
                    newRow.Created = DateAndTime.Now;
					newRow.CreatedUserID = new Guid(BuildingConstants.USERID);
					newRow.CreatedUserName = BuildingConstants.USERNAME;
					newRow.IsShared = true;
					newRow.IsZipped = false;
					newRow.IsLocked = false;
					newRow.ImageIndex = -1;
					newRow.Index = folderItems.Count - 1;
					newRow.Active = true;
                    newRow.IsExpanded = Convert.ToBoolean(Interaction.IIf((expandedByPath[fh.NormalizePath(fpiString, "\\")] != null), expandedByPath[fh.NormalizePath(fpiString, "\\")], false));
                    folderItems.AddFolderItemsRow(newRow);

					int indexProgram = 0;
					foreach (String programDirString in programDirNames)
					{
						programFile = fh.NormalizePath(fh.MakePath(areaFolderString, Path.GetFileName(fpiString), programDirString), "\\");
						if (Directory.Exists(programFile) == true)
						{
							programFileNames = new List<string>(Directory.GetFiles(programFile, "*" + solutionKindRow.ProgramExtension));
							if (programFileNames.Count > 0)
							{
                                Guid folderItemIDfpi = folderItemID;

								if (sortAscending == true)
								{
									programFileNames.Sort();
								}
								else if (sortDescending == true)
								{
                                    programFileNames.Sort(new CaseInsensitiveReverseComparer());
								}

								foreach (String programFileString in programFileNames)
								{
                                    string title = Path.GetFileNameWithoutExtension(programFileString);
									string dataPathString = programFileString;
									string imagePathString = programFileString;
                                    newRow = folderItems.NewFolderItemsRow();

                                    newRow.Name = title;
                                    newRow.ID = System.Guid.NewGuid();
									if (skipPrograms)
									{
                                        newRow.FolderItemID = folderItemID;
									}
									else
									{
                                        newRow.FolderItemID = folderItemIDfpi;
									}
                                    newRow.FolderItemKindID = fiKindRowSolution.ID;
                                    newRow.FolderItemKindRecNumber = fiKindRowSolution.RecNumber;
                                    newRow.FolderItemKindName = fiKindRowSolution.Name;
                                    newRow.IsFolder = fiKindRowSolution.IsFolder;
                                    newRow.IsProject = fiKindRowSolution.IsProject;
                                    newRow.IsSolution = fiKindRowSolution.IsSolution;
                                    newRow.ImageName = fiKindRowSolution.ImageName;
                                    newRow.Level = fiKindRowSolution.Level;
									newRow.FolderItemSolutionKindID = solutionKindRow.ID;
									newRow.FolderItemSolutionKindRecNumber = solutionKindRow.RecNumber;
									newRow.FolderItemSolutionKindName = solutionKindRow.Name;
									newRow.ProgramKey = solutionKindRow.ProgramKey;
									newRow.ProgramDisplayName = solutionKindRow.ProgramDisplayName;
									newRow.ProgramDescription = solutionKindRow.ProgramDescription;
									newRow.ProgramExtension = solutionKindRow.ProgramExtension;
									newRow.ProgramURL = solutionKindRow.ProgramURL;
									if (!solutionKindRow.IsProgramImageNull())
									{
										newRow.ProgramImage = solutionKindRow.ProgramImage;
									}
                                    newRow.Path = string.Format(FOLDER_SOLUTION_PATH_STRING_FORMAT, newRow.Name, newRow.ProgramExtension); 
                                    newRow.FullPath = programFileString;
                                    newRow.Created = DateAndTime.Now;
                                    newRow.CreatedUserID = new Guid(BuildingConstants.USERID);
                                    newRow.CreatedUserName = BuildingConstants.USERNAME;
                                    newRow.IsShared = true;
                                    newRow.IsZipped = false;
                                    newRow.IsLocked = false;
                                    newRow.ImageIndex = -1;
                                    newRow.Index = folderItems.Count - 1;
                                    newRow.Active = true;
                                    newRow.IsExpanded = Convert.ToBoolean(Interaction.IIf((expandedByPath[programFileString] != null), expandedByPath[programFileString], false));
									folderItems.AddFolderItemsRow(newRow);

                                    string acmProgramFile = fh.MakePath(areaFolderString, Path.GetFileName(fpiString) + "\\" + programDirString + "\\" + fh.TrimExtension(Path.GetFileName(programFileString))) + solutionKindRow.ProgramExtension;
                                    string[,] propertiesProgram = pGetProperties(acmProgramFile, true, true, false, true);
									int prpUpperBound;
									if (propertiesProgram == null)
									{
										prpUpperBound = 0;
									}
									else
									{
										prpUpperBound = propertiesProgram.GetUpperBound(1) + 1;
									}
									if (prpUpperBound > 0)
									{
										for (int pi = 0; pi <= (prpUpperBound - 1); pi++)
										{
											string propertyName = propertiesProgram[0, pi];
											string propertyValue = propertiesProgram[1, pi];
										}
									}
								}
							}

							indexProgram = indexProgram + 1;
						}
					}
				}
			}

            //clear the DataSet and fill it with the sorted table
            data.Clear();
            data.Merge(folderItems);
            data.AcceptChanges();

			return data;
		}

        private dsFolders pSelectFolderItemFileSystem(Guid folderItemID, string tempFolderString, dsFolders data)
        {
			dsFolders.FolderItemsDataTable folderItems = new dsFolders().FolderItems;
			folderItems.ReadXml(string.Format(FOLDER_SOLUTION_PATH_STRING_FORMAT, tempFolderString, FILENAME_FOLDER_ITEMS));

			dsFolders.FolderItemsRow[] rows = null;
			Guid solutionRootFolderItemID;
			Guid solutionRootFolderItemSolutionKindID;
			rows = (dsFolders.FolderItemsRow[])folderItems.Select("IsFolder = 'true'");
			if (rows.Length == 0)
			{
				return data;
			}
			dsFolders.FolderItemsRow folderItemRow = folderItems.FindByID(folderItemID);
			solutionRootFolderItemID = rows[0].ID;
			solutionRootFolderItemSolutionKindID = folderItemRow.FolderItemID;
			rows = (dsFolders.FolderItemsRow[])folderItems.Select("(Not ID = '" + solutionRootFolderItemID + "') And (Not ID = '" + solutionRootFolderItemSolutionKindID + "') And (Not ID = '" + folderItemID + "')");
			for (int i = rows.Length - 1; i >= 0; i = i - 1)
			{
				rows[i].Delete();
			}
			folderItems.AcceptChanges();

			data.Clear();
            data.Merge(folderItems);
			return data;
		}

        #region Help

        private string[,] pGetProperties(string iniFileName, bool info, bool map, bool mapExtended, bool excludeNull)
		{
			IniManager ini;
			string item;
			string keyname;
			int i = 0;
			string iniValue;
			string[,] properties = new string[2, 101];

			ini = new IniManager();
			ini.IniRegister(iniFileName);
			if (info == true)
			{
				ini.SetSection("Πληροφορίες");

				item = "Ιδιοκτήτης";
				keyname = "Ιδιοκτήτης";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Έργο";
				keyname = "Έργο";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}
			}
			if (map == true)
			{
				ini.SetSection("B-Maps");

				item = "Οδός";
				keyname = "Οδός";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Αριθμός";
				keyname = "Αριθμός";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "ΟικοδομικόΤετράγωνο";
				keyname = "ΟικοδομικόΤετράγωνο";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "ΤΚ";
				keyname = "ΤΚ";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Δήμος";
				keyname = "Δήμος";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Νομαρχία";
				keyname = "Νομαρχία";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}
			}
			if (mapExtended == true)
			{
				ini.SetSection("B-Maps");

				item = "Χρόνος";
				keyname = "Χρόνος";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Χάρτης";
				keyname = "Χάρτης";
				iniValue = ini.GetString(keyname, "");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "x";
				keyname = "x";
				iniValue = ini.GetString(keyname, "0");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "y";
				keyname = "y";
				iniValue = ini.GetString(keyname, "0");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}

				item = "Zoom";
				keyname = "Zoom";
				iniValue = ini.GetString(keyname, "0");
				if ((excludeNull == false) | ((excludeNull == true) && (Strings.Len(iniValue) > 0)))
				{
					properties[0, i] = item;
					properties[1, i] = iniValue;
					i = i + 1;
				}
			}
			ini = null;

			if (i > 0)
			{
				properties = (string[,])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(properties, new string[2, i - 1 + 1]);
			}
			else
			{
				properties = null;
			}

			return properties;
		}
        #region CaseInsensitiveReverseComparer class

        public class CaseInsensitiveReverseComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                CaseInsensitiveComparer ci = new CaseInsensitiveComparer();

                return ci.Compare(y, x);
            }
        }

        #endregion

        #endregion

        #endregion

	}
}
