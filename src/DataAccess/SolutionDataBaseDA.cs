using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using Microsoft.VisualBasic;

using ZenreDor.Common;
using ZenreDor.Common.IO;
using ZenreDor.Common.Compression;

using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution;
using ZenreDor.Framework.ApplicationSystem;
using System.Diagnostics;


namespace ZenreDor.Building
{
    public class SolutionDataBaseDA
    {
        public SolutionDataBaseDA()
        {
        }

        public Object SelectDataList(string solutionPathName, List<DataSet> dataList)
        {
            string tempPath = string.Format(@"{0}\Temp_Solution\", PathResolver.APPLICATION_TEMP_PATH);
            if (System.IO.Directory.Exists(tempPath))
                System.IO.Directory.Delete(tempPath, true);

            //
            if (dataList.Count > 0)
            {
                System.IO.Directory.CreateDirectory(tempPath);

                ZipManager zipManager = new ZipManager(ZipManager.ZipMode.UnZip);
                zipManager.DestinationFolder = tempPath;
                zipManager.NoWarningOverwrite = true;
                zipManager.SourceFile = solutionPathName;
                zipManager.Process();

                string[] files = (from name in System.IO.Directory.GetFiles(tempPath) orderby name descending select name).ToArray();
                for (int i = 0; i <= files.Length - 1; i++)
                {
                    string fileName = files[i];
                    for (int j = dataList.Count - 1; j >= 0; j--)
                    {
                        DataSet data = dataList[j];

                        if (System.IO.File.ReadAllText(fileName).TrimStart().Contains("<" + data.DataSetName + " ") == true)
                        {
                            using (StreamReader sr = new StreamReader(fileName))
                            {
                                try
                                {
                                    data.EnforceConstraints = false;
                                    data.ReadXml(sr);
                                    data.AcceptChanges();
                                }
                                finally
                                {
                                    data.EnforceConstraints = true;
                                }
                            }
                            dataList.Remove(data);
                            continue;
                        }
                    }
                }

                if (System.IO.Directory.Exists(tempPath))
                    System.IO.Directory.Delete(tempPath, true);
            }

            return dataList;
        }

        public DataSet SelectData(string solutionPathName, DataSet data)
        {
            string tempPath = string.Format("{0}\\Temp_Solution\\{1}\\", PathResolver.APPLICATION_TEMP_PATH, Guid.NewGuid().ToString());
            if (System.IO.Directory.Exists(tempPath))
                System.IO.Directory.Delete(tempPath, true);

            try
            {
                data.EnforceConstraints = false;
                data.Clear();
                data.AcceptChanges();

                if (!System.IO.File.Exists(solutionPathName))
                    return data;

                System.IO.Directory.CreateDirectory(tempPath);

                ZipManager zipManager = new ZipManager(ZipManager.ZipMode.UnZip);
                zipManager.DestinationFolder = tempPath;
                zipManager.NoWarningOverwrite = true;
                zipManager.SourceFile = solutionPathName;
                zipManager.Process();

                string[] files = (from name in System.IO.Directory.GetFiles(tempPath) orderby name descending select name).ToArray();

                string fileName;
                for (int i = 0; i <= files.Length - 1; i++)
                {
                    using (DataSet tempData = new DataSet())
                    {
                        fileName = files[i];
                        if (System.IO.File.ReadAllText(fileName).TrimStart().Contains("<" + data.DataSetName + " ") == true)
                        {
                            using (StreamReader sr = new StreamReader(fileName))
                            {
                                data.ReadXml(sr);
                                data.Merge(tempData);
                                data.AcceptChanges();

                                return data;
                            }
                        }
                    }
                }
            }
            finally
            {
                data.EnforceConstraints = true;
                if (System.IO.Directory.Exists(tempPath))
                    System.IO.Directory.Delete(tempPath, true);
            }

            return data;
        }

        public void UpdateData(SolutionPathInfo solutionInfo, List<DataSet> dataList, bool schemasIncluded)
        {
            if (solutionInfo.IsZip)
            {
                ZipManager zipManager = new ZipManager(ZipManager.ZipMode.Zip);

                zipManager.AddItem(PathResolver.GetShortPathName(solutionInfo.IniFileName), "");
                zipManager.AddItem(PathResolver.GetShortPathName(solutionInfo.FileName), "");
                zipManager.AddItem(PathResolver.GetShortPathName(solutionInfo.MetaFileName), "");

                if (dataList.Count > 0)
                {
                    string dataFileName;

                    for (int i = 0; i <= dataList.Count - 1; i++)
                    {
                        dataFileName = PathResolver.GetShortPathName(solutionInfo.get_AppDataFileName(i));
                        zipManager.AddItem(dataFileName, "");
                        if (schemasIncluded)
                        {
                            dataFileName = Strings.Replace(solutionInfo.get_AppDataFileName(i), ".data", ".schema", 1, -1, CompareMethod.Binary);
                            if (File.Exists(dataFileName))
                                zipManager.AddItem(PathResolver.GetShortPathName(dataFileName), "");
                        }
                    }
                }
                zipManager.DestinationFile = solutionInfo.ZipFileName;
                zipManager.Process();
            }
        }
    }
}
