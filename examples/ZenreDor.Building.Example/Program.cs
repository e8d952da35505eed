using System;
using System.Data;
using System.IO;

using ZenreDor.Building;
using ZenreDor.Building.Folders;
using ZenreDor.Building.Photos;
using ZenreDor.Common.IO;
using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Polis;
using ZenreDor.Polis.PolisManager;

namespace ZenreDor.Building.Example
{
    /// <summary>
    /// Does the building program's part: opens a solution in the folder given, saves a photo in it,
    /// reads it back, asks for a new record number and lists the folder's projects and solutions.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : "example");
            string areaFolder = Path.Combine(folder, "area");

            // the library's folders and the program key, as the program sets them
            PathResolver.UserDataPath = Path.Combine(folder, "user");
            PathResolver.APPLICATION_TEMP_PATH = Path.Combine(folder, "temp");
            PolisConstants.POLIS_DATA_FILES_AREA = Path.Combine(folder, "storage", "datafiles.fpdata");

            dsFoldersSystem foldersSystem = new FolderItemsSystemDA().SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem);
            dsFoldersSystem.FolderItemSolutionKindsRow kind = (dsFoldersSystem.FolderItemSolutionKindsRow)foldersSystem.FolderItemSolutionKinds.Rows[0];
            MyApplicationContext.Instance.ApplicationInfo.ProgKey = kind.ProgramKey;

            BuildingDataHandler handler = new BuildingDataHandler(kind.ProgramKey);
            handler.FillCommonDataBase();

            // a solution inside the program's folder of a project folder
            string solutionFolder = Path.Combine(Path.Combine(areaFolder, "Πολυκατοικία" + PolisInfo.DefaultExtensions.FAK_EXT), kind.ProgramKey);
            Directory.CreateDirectory(solutionFolder);
            handler.Initialize(solutionFolder, "Τεύχος Α", kind.ProgramExtension, ".info");
            handler.InitializeDatabase();

            DataRow photo = handler.PhotosData.Photos.NewRow();
            photo["ID"] = 1;
            photo["RecNumber"] = new RecNumberGenerator().GetNewRecNumber("Photos", "Φ", "000");
            photo["Name"] = "Πρόσοψη";
            handler.PhotosData.Photos.Rows.Add(photo);
            handler.UpdateSolutionDatabase(false);

            handler.Clear();
            handler.FillDataBase();
            Console.WriteLine("Solution file: {0}", handler.DatabasePathInfo.ZipFileName);
            foreach (dsPhotos.PhotosRow row in handler.PhotosData.Photos.Rows)
            {
                Console.WriteLine("Photo read back: {0} {1}", row["RecNumber"], row["Name"]);
            }
            Console.WriteLine("Construction element kinds: {0}", handler.BuildingsSystemData.ConstructionElementKinds.Count);

            Console.WriteLine("Folder tree of {0}:", areaFolder);
            dsFolders folders = new FolderItemsDA().SelectItems(kind.ID, areaFolder + Path.DirectorySeparatorChar, new dsFolders(), foldersSystem, PolisDataConnectionKinds.FileSystem);
            foreach (dsFolders.FolderItemsRow item in folders.FolderItems.Rows)
            {
                Console.WriteLine("{0}{1} ({2})", new string(' ', 2 * item.Level), item.Name, item.FolderItemKindName);
            }
        }
    }
}
