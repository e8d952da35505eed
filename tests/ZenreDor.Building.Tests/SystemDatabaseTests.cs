using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Xunit;

using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Documents;
using ZenreDor.Building.Documents.DataAccess;
using ZenreDor.Building.Drawings;
using ZenreDor.Building.Drawings.DataAccess;
using ZenreDor.Building.Media;
using ZenreDor.Building.Media.DataAccess;
using ZenreDor.Building.Persons;
using ZenreDor.Building.Photos;
using ZenreDor.Building.Photos.DataAccess;
using ZenreDor.Common.IO;
using ZenreDor.Data.DbHelper;

namespace ZenreDor.Building.Tests
{
    public class SystemDatabaseTests
    {
        private static readonly string s_shippedDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        // Shipped data (or a copy of its system database files, to edit) and a fresh user folder.
        private static void useFolders(bool copyData)
        {
            string root = Path.Combine(Path.GetTempPath(), "SystemDatabaseTests", Guid.NewGuid().ToString("N"));
            PathResolver.UserDataPath = Path.Combine(root, "user");
            PathResolver.DataPath = copyData ? Path.Combine(root, "data") : s_shippedDataPath;
            if (copyData)
            {
                Directory.CreateDirectory(buildingData());
                foreach (string file in Directory.GetFiles(Path.Combine(s_shippedDataPath, "databases", "building")))
                {
                    File.Copy(file, Path.Combine(buildingData(), Path.GetFileName(file)));
                }
            }
        }

        private static string buildingData()
        {
            return Path.Combine(PathResolver.DataPath, "databases", "building");
        }

        private static string[] rows(DataTable table, params string[] columns)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => r[c] is bool ? ((bool)r[c] ? "1" : "0") : r[c].ToString()))).ToArray();
        }

        // The loaded table has exactly the rows of the shipped data file, in its columns.
        private static void assertShipped(DataTable loaded)
        {
            DataSet shipped = new DataSet();
            shipped.ReadXml(Path.Combine(s_shippedDataPath, "databases", "building", "systemData.xml"));
            string[] columns = shipped.Tables[loaded.TableName].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            Assert.Equal(rows(shipped.Tables[loaded.TableName], columns), rows(loaded, columns));
        }

        [Fact]
        public void FirstSelectOnAFreshMachineCreatesTheDatabaseWithTheShippedRows()
        {
            useFolders(false);
            string file = Path.Combine(PathResolver.UserDataPath, "databases", "building", "systemData.sdf");
            Assert.False(File.Exists(file));

            dsPhotos data = new PhotosDA().SelectSystemDBData(new dsPhotos());

            Assert.True(File.Exists(file));
            assertShipped(data.PhotoTypes);
            assertShipped(data.Photos);
            assertShipped(new PhotosDA().selectData(new dsPhotos()).Photos);
            assertShipped(new PhotosDA().selectData((dsPhotos.PhotosDataTable)null));
            assertShipped(new PhotosDA().SelectSystemDBData((dsPhotos.PhotosDataTable)null));
            assertShipped(new PhotosDA().SelectSystemDBData((dsPhotos.PhotoTypesDataTable)null));

            // without a table name the rows go to the data set's first table
            DataSet named = new DataSet();
            named.Tables.Add("Types");
            DbLoadHelper.Load(QueryTransfer.FindDataQuery("qryPhotoTypes"), named);
            Assert.Equal(data.PhotoTypes.Count, Assert.Single(named.Tables.Cast<DataTable>()).Rows.Count);
        }

        [Fact]
        public void UpdateDBWritesAddedChangedAndDeletedRowsInOneTransaction()
        {
            useFolders(false);
            PhotosDA da = new PhotosDA();
            dsPhotos data = da.SelectSystemDBData(new dsPhotos());
            dsPhotos stale = new PhotosDA().SelectSystemDBData(new dsPhotos());
            data.PhotoTypes.FindByID(1)["Name"] = "Όψη νότια";
            data.Photos.Rows[0].Delete();
            data.Photos.Rows.Add(2, "0002", "Κάτοψη", 2, @"photos\0002.jpg");

            da.UpdateDB(data);

            Assert.False(data.HasChanges());
            dsPhotos again = new PhotosDA().SelectSystemDBData(new dsPhotos());
            Assert.Equal(new[] { "1|Όψη νότια", "2|Λεπτομέρεια" }, rows(again.PhotoTypes, "ID", "Name"));
            Assert.Equal(new[] { "2|0002|Κάτοψη|2|photos\\0002.jpg" }, rows(again.Photos, "ID", "RecNumber", "Name", "PhotoTypeID", "StoragePath"));

            // a change to the row deleted meanwhile fails, and the type added before it is not kept
            stale.PhotoTypes.Rows.Add(3, "03", "Τομή");
            stale.Photos.Rows[0]["Name"] = "Πρόσοψη βόρεια";
            Assert.Throws<DBConcurrencyException>(() => new PhotosDA().UpdateDB(stale));
            Assert.Equal(2, new PhotosDA().SelectSystemDBData(new dsPhotos()).PhotoTypes.Count);
        }

        [Fact]
        public void MediaAndDocumentsAreReadAndWrittenThroughTheirQueries()
        {
            useFolders(false);
            MediaDA mediaDA = new MediaDA();
            dsMedia media = mediaDA.SelectSystemDBData(new dsMedia());
            assertShipped(media.MediaTypes);
            assertShipped(mediaDA.SelectSystemDBData((dsMedia.MediaTypesDataTable)null));
            media.Media.Rows.Add(1, "0001", "Παρουσίαση", 1, @"media\0001.avi");
            mediaDA.UpdateDB(media);
            Assert.Equal(new[] { "Παρουσίαση" }, rows(new MediaDA().selectData(new dsMedia()).Media, "Name"));
            Assert.Equal(new[] { "Παρουσίαση" }, rows(new MediaDA().selectData((dsMedia.MediaDataTable)null), "Name"));
            Assert.Equal(new[] { "Παρουσίαση" }, rows(new MediaDA().SelectSystemDBData((dsMedia.MediaDataTable)null), "Name"));

            DocumentsDA documentsDA = new DocumentsDA();
            dsDocuments documents = documentsDA.SelectSystemDBData(new dsDocuments());
            assertShipped(documents.DocumentTypes);
            assertShipped(documentsDA.SelectSystemDBData((dsDocuments.DocumentTypesDataTable)null));
            documents.Documents.Rows.Add(1, "0001", "Άδεια δόμησης", 1, @"documents\0001.pdf");
            documentsDA.UpdateDB(documents);
            Assert.Equal(new[] { "Άδεια δόμησης" }, rows(new DocumentsDA().selectData(new dsDocuments()).Documents, "Name"));
            Assert.Equal(new[] { "Άδεια δόμησης" }, rows(new DocumentsDA().selectData((dsDocuments.DocumentsDataTable)null), "Name"));
            Assert.Equal(new[] { "Άδεια δόμησης" }, rows(new DocumentsDA().SelectSystemDBData((dsDocuments.DocumentsDataTable)null), "Name"));
        }

        [Fact]
        public void DrawingTypeLayersAreReadByTheirOwnQuery()
        {
            useFolders(false);
            DrawingsDA da = new DrawingsDA();
            dsDrawings data = da.SelectSystemDBData(new dsDrawings());

            assertShipped(data.DrawingTypes);
            assertShipped(data.DrawingKinds);
            assertShipped(data.DrawingTypeLayers);
            assertShipped(da.SelectSystemDBData((dsDrawings.DrawingTypesDataTable)null));
            assertShipped(da.SelectSystemDBData((dsDrawings.DrawingKindsDataTable)null));
            assertShipped(da.SelectSystemDBData((dsDrawings.DrawingTypeLayersDataTable)null));
            Assert.Equal("Κουφώματα", data.DrawingTypeLayers.FindByDrawingTypeIDTypeLayerID(1, 2)["Name"]);

            data.DrawingTypeLayers.Rows.Add(2, 1, "Άξονες", "AXES");
            data.Drawings.Rows.Add(1, "0001", "Κάτοψη ισογείου", 1, 1, @"plans\0001.dwg", null);
            da.UpdateDB(data);
            dsDrawings again = new DrawingsDA().selectData(new dsDrawings());
            Assert.Equal(new[] { "Κάτοψη ισογείου" }, rows(again.Drawings, "Name"));
            Assert.Equal(new[] { "Κάτοψη ισογείου" }, rows(new DrawingsDA().selectData((dsDrawings.DrawingsDataTable)null), "Name"));
            Assert.Equal(new[] { "Κάτοψη ισογείου" }, rows(new DrawingsDA().SelectSystemDBData((dsDrawings.DrawingsDataTable)null), "Name"));
            Assert.Equal(3, new DrawingsDA().SelectSystemDBData(again.DrawingTypeLayers).Count);
        }

        [Fact]
        public void PersonsFillAllNineTablesAndANewPersonIsWrittenBack()
        {
            useFolders(false);
            PersonsDA da = new PersonsDA();
            dsPersons data = da.SelectSystemData(new dsPersons());

            Assert.Equal(9, data.Tables.Count);
            foreach (DataTable table in data.Tables)
            {
                assertShipped(table);
            }

            data.Persons.Rows.Add(2, "0002", "Νικολάου Μαρία", 2, 1, 1, 1);
            da.update(data);
            Assert.Equal(new[] { "0001|Παπαδόπουλος Γιώργος", "0002|Νικολάου Μαρία" }, rows(new PersonsDA().SelectSystemData(new dsPersons()).Persons, "RecNumber", "Name"));
        }

        [Fact]
        public void GeographicalRegionsAreReadAndWrittenWithoutAPriorCheck()
        {
            useFolders(false);
            GeographicalRegionsDA da = new GeographicalRegionsDA();
            dsGeneralLists.GeographicalRegionsDataTable table = da.SelectGeographicalRegions(new dsGeneralLists().GeographicalRegions);
            assertShipped(table);
            assertShipped(da.SelectGeographicalRegions(null));

            table.Rows[1]["Name"] = "Θεσσαλονίκη";
            da.UpdateGeographicalRegions((dsGeneralLists)table.DataSet);
            Assert.Equal(new[] { "Αττική", "Θεσσαλονίκη" }, rows(da.SelectGeographicalRegions(new dsGeneralLists().GeographicalRegions), "Name"));
        }

        [Fact]
        public void AQueryNameMissingFromTheDefinitionsMakesTheDAThrow()
        {
            useFolders(true);
            string queries = Path.Combine(buildingData(), "systemQueries.xml");
            File.WriteAllLines(queries, File.ReadAllLines(queries).Where(l => !l.Contains("\"qryPhotoTypes\"")));

            ApplicationException error = Assert.Throws<ApplicationException>(() => new PhotosDA().SelectSystemDBData(new dsPhotos()));
            Assert.Equal("Query 'qryPhotoTypes' not found.", error.Message);
        }

        [Fact]
        public void AnOlderDatabaseIsUpgradedByTheScriptBesideTheSchemaOrTheCheckFails()
        {
            useFolders(true);
            new PhotosDA().SelectSystemDBData(new dsPhotos());
            string file = Path.Combine(PathResolver.UserDataPath, "databases", "building", "systemData.sdf");
            using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + file))
            using (SqlCeCommand command = new SqlCeCommand("UPDATE [Versions] SET [Version] = '1.000'", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            Assert.Throws<ZenreDor.Data.DbException>(() => new PhotosDA().SelectSystemDBData(new dsPhotos()));

            File.WriteAllText(Path.Combine(buildingData(), "systemData.001.001.sql"), "UPDATE [Versions] SET [Version] = '1.001'\nGO\nINSERT INTO [PhotoTypes] ([ID], [RecNumber], [Name]) VALUES (3, '03', 'Τομή')\n");
            Assert.Equal(3, new PhotosDA().SelectSystemDBData(new dsPhotos()).PhotoTypes.Count);
        }
    }
}
