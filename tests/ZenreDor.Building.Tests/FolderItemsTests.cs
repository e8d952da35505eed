using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

using ZenreDor.Building.Folders;
using ZenreDor.Common.IO;
using ZenreDor.Polis.PolisManager;

namespace ZenreDor.Building.Tests
{
    public class FolderItemsTests
    {
        /// <summary>A new temp root; the data folder holds a copy of the shipped data, the user folder (system database) is empty.</summary>
        private static string setFolders()
        {
            string root = Path.Combine(Path.GetTempPath(), "FolderItemsTests", Guid.NewGuid().ToString("N"));
            PathResolver.DataPath = Path.Combine(root, "data");
            PathResolver.UserDataPath = Path.Combine(root, "user");
            new FileHelper().CopyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), PathResolver.DataPath, true, true);
            return root;
        }

        /// <summary>An area folder: Alpha.fpl with two solutions (and a file of another kind), Beta.fpl empty, a folder that is no project.</summary>
        private static string makeArea(string root)
        {
            string area = Path.Combine(root, "Projects");
            string programFolder = Path.Combine(area, "Alpha.fpl", "Building");
            Directory.CreateDirectory(programFolder);
            Directory.CreateDirectory(Path.Combine(area, "Beta.fpl"));
            Directory.CreateDirectory(Path.Combine(area, "Notes"));
            File.WriteAllText(Path.Combine(programFolder, "Sol2.bld"), "");
            File.WriteAllText(Path.Combine(programFolder, "Sol1.bld"), "");
            File.WriteAllText(Path.Combine(programFolder, "notes.txt"), "");
            return area + Path.DirectorySeparatorChar;
        }

        private static dsFolders selectArea(string area, dsFoldersSystem system)
        {
            dsFoldersSystem.FolderItemSolutionKindsRow kind = system.FolderItemSolutionKinds.First();
            return new FolderItemsDA().SelectItems(kind.ID, area, new dsFolders(), system, PolisDataConnectionKinds.FileSystem);
        }

        private static dsFolders.FolderItemsRow byName(dsFolders data, string name)
        {
            return data.FolderItems.Single(row => row.Name == name);
        }

        [Fact]
        public void SelectItemsBuildsTheTreeOfTheAreaFolder()
        {
            string root = setFolders();
            dsFoldersSystem system = new FolderItemsSystemDA().SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem);

            dsFolders data = selectArea(makeArea(root), system);

            Assert.Equal(new[] { "Alpha", "Beta", "Projects", "Sol1", "Sol2" }, data.FolderItems.Select(row => row.Name).OrderBy(name => name).ToArray());
            dsFolders.FolderItemsRow area = byName(data, "Projects");
            Assert.True(area.IsFolder);
            Assert.True(area.IsNull(data.FolderItems.FolderItemIDColumn));
            foreach (string project in new[] { "Alpha", "Beta" })
            {
                Assert.True(byName(data, project).IsProject);
                Assert.Equal(area.ID, byName(data, project).FolderItemID);
                Assert.Equal(project + ".fpl\\", byName(data, project).Path);
            }
            foreach (string solution in new[] { "Sol1", "Sol2" })
            {
                dsFolders.FolderItemsRow row = byName(data, solution);
                Assert.True(row.IsSolution);
                Assert.Equal(2, row.Level);
                Assert.Equal(byName(data, "Alpha").ID, row.FolderItemID);
                Assert.Equal(system.FolderItemSolutionKinds.First().ID, row.FolderItemSolutionKindID);
                Assert.Equal("Building", row.ProgramKey);
                Assert.Equal(solution + ".bld", row.Path);
                Assert.True(File.Exists(row.FullPath));
            }
        }

        [Fact]
        public void SelectItemsLeavesTheDataWhenTheListsOrTheStoredItemsAreEmpty()
        {
            string root = setFolders();
            string area = makeArea(root);
            dsFolders data = new dsFolders();
            data.FolderItems.Rows.Add(Guid.NewGuid());
            string temp = Path.Combine(root, "temp") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(temp);
            new FolderItemsDA().Update(new dsFolders(), temp, PolisDataConnectionKinds.FileSystem);

            Assert.Same(data, new FolderItemsDA().SelectItems(Guid.Empty, area, data, new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem));
            Assert.Same(data, new FolderItemsDA().SelectItems(Guid.NewGuid(), temp, data, PolisDataConnectionKinds.FileSystem));
            Assert.Equal(1, data.FolderItems.Count);
        }

        [Fact]
        public void UpdateWritesTheItemsAndSelectItemsKeepsTheRootTheItemAndItsParent()
        {
            string root = setFolders();
            dsFoldersSystem system = new FolderItemsSystemDA().SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem);
            dsFolders data = selectArea(makeArea(root), system);
            string temp = Path.Combine(root, "temp") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(temp);

            new FolderItemsDA().Update(data, temp, PolisDataConnectionKinds.FileSystem);
            dsFolders item = new FolderItemsDA().SelectItems(byName(data, "Sol2").ID, temp, new dsFolders(), PolisDataConnectionKinds.FileSystem);

            Assert.Equal(new[] { "Alpha", "Projects", "Sol2" }, item.FolderItems.Select(row => row.Name).OrderBy(name => name).ToArray());
            Assert.Equal(byName(data, "Alpha").ID, byName(item, "Sol2").FolderItemID);
        }

        [Fact]
        public void SystemListsRoundTripThroughTheFileAndWebLeavesThemAsTheyAre()
        {
            setFolders();
            FolderItemsSystemDA da = new FolderItemsSystemDA();
            dsFoldersSystem data = da.SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem);
            Assert.Equal(3, data.FolderItemKinds.Count);
            data.FolderItemSolutionKinds.First().ProgramExtension = ".bld2";

            da.Update(data, PolisDataConnectionKinds.FileSystem);
            Assert.Equal(".bld2", da.SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem).FolderItemSolutionKinds.First().ProgramExtension);

            data.FolderItemSolutionKinds.First().ProgramExtension = ".web";
            Assert.Same(data, da.Update(da.SelectLists(data, PolisDataConnectionKinds.Web), PolisDataConnectionKinds.Web));
            Assert.Equal(".web", data.FolderItemSolutionKinds.First().ProgramExtension);
            Assert.Equal(".bld2", da.SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.FileSystem).FolderItemSolutionKinds.First().ProgramExtension);
        }

        [Fact]
        public void SystemListsRoundTripThroughTheSystemDatabase()
        {
            setFolders();
            FolderItemsSystemDA da = new FolderItemsSystemDA();
            dsFoldersSystem data = da.SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.SQLServer);
            Assert.Equal(3, data.FolderItemKinds.Count);
            Assert.Equal(1, data.FolderItemDataFileKinds.Rows.Count);
            data.FolderItemSolutionKinds.First().ProgramExtension = ".bld2";
            data.FolderItemKinds.First(row => row.IsProject).Delete();

            da.Update(data, PolisDataConnectionKinds.SQLServer);
            dsFoldersSystem stored = da.SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.SQLServer);

            Assert.Equal(".bld2", stored.FolderItemSolutionKinds.First().ProgramExtension);
            Assert.Equal(new[] { "Λύση", "Φάκελος" }, stored.FolderItemKinds.Select(row => row.Name).OrderBy(name => name).ToArray());
        }

        [Fact]
        public void ItemsAreStoredInTheSystemDatabaseAndSelectedBySolutionKindOrHierarchy()
        {
            string root = setFolders();
            dsFoldersSystem system = new FolderItemsSystemDA().SelectLists(new dsFoldersSystem(), PolisDataConnectionKinds.SQLServer);
            dsFolders data = selectArea(makeArea(root), system);
            foreach (dsFolders.FolderItemsRow row in data.FolderItems)
            {
                row.SetAdded();
            }
            Guid sol2 = byName(data, "Sol2").ID;
            data.FolderItemDataFiles.Rows.Add(Guid.NewGuid(), sol2, "Κάτοψη", "plan.dwg");
            data.FolderItemDataFiles.Rows.Add(Guid.NewGuid(), byName(data, "Sol1").ID, "Τομή", "section.dwg");
            FolderItemsDA da = new FolderItemsDA();

            da.Update(data, null, PolisDataConnectionKinds.SQLServer);

            Assert.Equal(5, da.SelectItems(system.FolderItemSolutionKinds.First().ID, null, new dsFolders(), null, PolisDataConnectionKinds.SQLServer).FolderItems.Count);
            Assert.Equal(new[] { "Alpha", "Beta", "Projects" }, da.SelectItems(Guid.NewGuid(), null, new dsFolders(), null, PolisDataConnectionKinds.SQLServer).FolderItems.Select(row => row.Name).OrderBy(name => name).ToArray());
            dsFolders item = da.SelectItems(sol2, null, new dsFolders(), PolisDataConnectionKinds.SQLServer);
            Assert.Equal(new[] { "Alpha", "Projects", "Sol2" }, item.FolderItems.Select(row => row.Name).OrderBy(name => name).ToArray());
            Assert.Equal(new object[] { "plan.dwg" }, item.FolderItemDataFiles.Rows.Cast<DataRow>().Select(row => row["FileName"]).ToArray());
        }
    }
}
