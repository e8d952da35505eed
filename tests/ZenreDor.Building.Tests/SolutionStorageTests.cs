using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using Xunit;

using ZenreDor.Common.IO;
using ZenreDor.Polis;

namespace ZenreDor.Building.Tests
{
    public class SolutionStorageTests : IDisposable
    {
        private string m_folder = NewFolder();

        /// <summary>A new temp folder (lower case: the library creates some folders with ToLower) that holds the storage area and the temp folder.</summary>
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zenredor-" + Guid.NewGuid().ToString("N"));
            PathResolver.APPLICATION_TEMP_PATH = Path.Combine(folder, "temp");
            PolisConstants.POLIS_DATA_FILES_AREA = Path.Combine(folder, "storage", "datafiles.fpdata");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        internal static BuildingDataHandler NewHandler(string folder)
        {
            BuildingDataHandler handler = new BuildingDataHandler("building");
            handler.Initialize(folder, "solution", ".bld", ".bldinfo");
            return handler;
        }

        [Fact]
        public void SolutionIsSavedAndReadBackWithItsPhotoFileAndTheCommonLookups()
        {
            BuildingDataHandler handler = NewHandler(m_folder);
            handler.BuildingsSystemProgramData.ConstructionElementKinds.Rows.Add(1, "01", "Τοίχος");
            handler.PhotosProgramData.PhotoTypes.Rows.Add(1, "01", "Όψη");
            handler.InitializeDatabase();
            Assert.Equal("Τοίχος", handler.BuildingsSystemData.ConstructionElementKinds.Rows[0]["Name"]);

            handler.Solution.Rows.Add(1, "Τεύχος");
            handler.PhotosData.Photos.Rows.Add(1, "01", "Πρόσοψη", 1, @"%storage%\pictures\building\p1\front.jpg");
            string photo = Path.Combine(PolisConstants.POLIS_DATA_FILES_AREA, "pictures", "building", "p1", "front.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(photo));
            File.WriteAllText(photo, "jpeg");
            handler.UpdateSolutionDatabase(false);

            Directory.Delete(PolisConstants.POLIS_DATA_FILES_AREA, true);
            handler.PhotosProgramData.PhotoTypes.Rows.Add(2, "02", "Κάτοψη");
            handler.DocumentsProgramData.DocumentTypes.Rows.Add(1, "01", "Άδεια");
            handler.MediasProgramData.MediaTypes.Rows.Add(1, "01", "Βίντεο");
            handler.Clear();
            Assert.Equal(0, handler.PhotosData.Photos.Count);
            handler.FillDataBase();

            Assert.Equal("Τεύχος", handler.Solution.Rows[0]["Name"]);
            Assert.Equal("Τοίχος", handler.BuildingsSystemData.ConstructionElementKinds.Rows[0]["Name"]);
            Assert.Equal("Πρόσοψη", handler.PhotosData.Photos[0]["Name"]);
            Assert.Equal("jpeg", File.ReadAllText(photo));
            Assert.Equal(2, handler.PhotosData.PhotoTypes.Count);
            Assert.Equal("Άδεια", handler.DocumentsData.DocumentTypes.Rows[0]["Name"]);
            Assert.Equal("Βίντεο", handler.MediasData.MediaTypes.Rows[0]["Name"]);

            // a storage area that can't be made fails the fill
            Directory.Delete(Path.Combine(m_folder, "storage"), true);
            File.WriteAllText(Path.Combine(m_folder, "storage"), string.Empty);
            Assert.ThrowsAny<IOException>(() => handler.FillDataBase());
        }

        [Fact]
        public void RevertSolutionDropsTheChangesSinceTheLastSave()
        {
            BuildingDataHandler handler = NewHandler(m_folder);
            handler.Solution.Rows.Add(1, "Πρόχειρο");
            handler.RevertSolution();
            Assert.Equal(0, handler.Solution.Rows.Count);

            handler.Solution.Rows.Add(1, "Α");
            handler.UpdateSolutionDatabase(false);
            using (ZipArchive zip = ZipFile.Open(handler.DatabasePathInfo.ZipFileName, ZipArchiveMode.Update))
            {
                zip.CreateEntry("photos/"); // a folder entry, as archivers write them
            }
            handler.Solution.Rows[0]["Name"] = "Β";
            handler.Solution.Rows.Add(2, "Γ");
            handler.RevertSolution();
            Assert.Equal(1, handler.Solution.Rows.Count);
            Assert.Equal("Α", handler.Solution.Rows[0]["Name"]);
        }

        [Fact]
        public void ZipBackupFileNameCarriesTheDateAndTime()
        {
            BuildingDataHandler handler = NewHandler(m_folder);
            DateTime before = DateTime.Now.AddSeconds(-1);
            string fileName = handler.GetZipBackupFileName();

            Assert.Equal(m_folder, Path.GetDirectoryName(fileName));
            string stamp = Path.GetFileNameWithoutExtension(fileName).Substring("solution_".Length);
            Assert.InRange(DateTime.ParseExact(stamp, "yyyyMMdd_HHmmss", CultureInfo.InvariantCulture), before, DateTime.Now);
        }

        [Fact]
        public void ProjectIsSavedAndReadBackInStepWithTheSolutionBothWays()
        {
            BuildingDataHandler handler = new BuildingDataHandler("building");
            handler.Initialize(Path.Combine(m_folder, "project"), "project", m_folder, "solution", ".bld", ".bldinfo");
            handler.PhotosData.Photos.Rows.Add(1, "01", "Πρόσοψη", 1, @"%storage%\pictures\building\p1\front.jpg");
            string photo = Path.Combine(PolisConstants.POLIS_DATA_FILES_AREA, "pictures", "building", "p1", "front.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(photo));
            File.WriteAllText(photo, "jpeg");
            handler.UpdateSolutionDatabase(true);

            Directory.Delete(PolisConstants.POLIS_DATA_FILES_AREA, true);
            Directory.Delete(Path.Combine(m_folder, "solution.files"), true);
            handler.Clear();
            handler.FillProjectDataBase();
            Assert.Equal("Πρόσοψη", handler.ProjectPhotosData.Photos[0]["Name"]);
            Assert.Equal("jpeg", File.ReadAllText(photo));

            handler.ProjectDocumentsData.Documents.Rows.Add(1, "01", "Άδεια δόμησης", 1, null);
            handler.UpdateProjectDatabase(true);
            handler.Clear();
            handler.FillDataBase();
            Assert.Equal("Πρόσοψη", handler.PhotosData.Photos[0]["Name"]);
            Assert.Equal("Άδεια δόμησης", handler.DocumentsData.Documents.Rows[0]["Name"]);
        }
    }
}
