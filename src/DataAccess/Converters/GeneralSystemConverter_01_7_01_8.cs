using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters;
using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess;

namespace ZenreDor.Building.DataAccess.Converters
{
    public class GeneralSystemConverter_01_7_01_8 : IBuildingDataAccessConverter
    {
        public GeneralSystemConverter_01_7_01_8()
        {
        }

        protected void synchronizeToData(DataSet programData, DataSet solutionData, string tableName)
        {
            if (!object.Equals(programData, solutionData))
            {
                DataTable programTable = programData.Tables[tableName];
                programTable.AcceptChanges();
                DataTable solutionTable = solutionData.Tables[tableName];
                solutionTable.AcceptChanges();

                if (programTable.Columns.Contains("SystemRecord"))
                {
                    programTable = programTable.Copy();
                    solutionTable = solutionTable.Copy();

                    DataRow row;
                    DataRow[] rows = programTable.Select("SystemRecord = 1", string.Empty, DataViewRowState.CurrentRows);
                    for (int i = rows.Length - 1; i >= 0; i--)
                    {
                        row = rows[i];
                        if (row.RowState != DataRowState.Deleted)
                            row.Delete();
                    }

                    rows = solutionTable.Select("SystemRecord = 0", string.Empty, DataViewRowState.CurrentRows);
                    for (int i = rows.Length - 1; i >= 0; i--)
                    {
                        row = rows[i];
                        if (row.RowState != DataRowState.Deleted)
                            row.Delete();
                    }

                    solutionTable.AcceptChanges();
                    programTable.AcceptChanges();
                    programTable.Merge(solutionTable);
                    programData.Tables[tableName].Clear();
                    programData.Tables[tableName].Merge(programTable);
                    programTable.Dispose();
                    solutionTable.Dispose();
                }
                else
                {
                    programTable.Clear();
                    programTable.AcceptChanges();
                    programTable.Merge(solutionTable);
                }
                programTable.AcceptChanges();
            }
            solutionData.AcceptChanges();
        }

        public void Convert(DataSet dataStorage, ISolutionSystemDataContext dataContext)
        {
        }

        public void Convert(DataSet dataStorage, DataSet dataOriginal)
        {
            try
            {
                dataStorage.EnforceConstraints = false;

                string tableName;
                List<string> systemTables = new List<string>();

                for (int i = 0; i <= dataOriginal.Tables.Count - 1; i++)
                {
                    tableName = dataOriginal.Tables[i].TableName;
                    if (dataStorage.Tables[tableName].Columns.Contains("SystemRecord"))
                        systemTables.Add(tableName);
                }

                for (int i = 0; i <= dataOriginal.Tables.Count - 1; i++)
                {
                    tableName = dataOriginal.Tables[i].TableName;
                    if (!systemTables.Contains(tableName) && !dataStorage.Tables[tableName].Columns.Contains("SystemRecord"))
                    {
                        dataStorage.Tables[tableName].Clear();
                        dataStorage.Tables[tableName].Merge(dataOriginal.Tables[tableName]);
                    }
                }

                for (int i = 0; i <= systemTables.Count - 1; i++)
                {
                    synchronizeToData(dataStorage, dataOriginal, systemTables[i]);
                }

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
                return "1.7";
            }
        }

        public string VersionTo
        {
            get
            {
                return "1.8";
            }
        }
    }
}
