using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

using ZenreDor.Building.Climatic;
using ZenreDor.Building.Constructions;
using ZenreDor.Building.Constructions.DataAccess;
using ZenreDor.Building.Constructions.Materials;
using ZenreDor.Building.Constructions.Materials.DataAccess;
using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Design;
using ZenreDor.Building.Documents;
using ZenreDor.Building.Documents.DataAccess;
using ZenreDor.Building.Documents.Fields;
using ZenreDor.Building.Drawings;
using ZenreDor.Building.Drawings.DataAccess;
using ZenreDor.Building.Masks;
using ZenreDor.Building.Media;
using ZenreDor.Building.Media.DataAccess;
using ZenreDor.Building.Photos;
using ZenreDor.Building.Photos.DataAccess;
using ZenreDor.Building.Projects;
using ZenreDor.Building.Projects.OIS;
using ZenreDor.Building.Tasks;
using ZenreDor.Common.IO;
using ZenreDor.Framework.ApplicationSystem;

namespace ZenreDor.Building.Tests
{
    public class SystemDataTests
    {
        private const string PROG_KEY = "BLD";

        /// <summary>New temp folders for the data (empty, or a copy of the shipped data) and the user's copies; sets the program key.</summary>
        private static void setFolders(bool shippedData)
        {
            string root = Path.Combine(Path.GetTempPath(), "SystemDataTests", Guid.NewGuid().ToString("N"));
            PathResolver.DataPath = Path.Combine(root, "data");
            PathResolver.UserDataPath = Path.Combine(root, "user");
            Directory.CreateDirectory(PathResolver.DataPath);
            if (shippedData)
            {
                new FileHelper().CopyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), PathResolver.DataPath, true, true);
            }
            MyApplicationContext.Instance.ApplicationInfo.ProgKey = PROG_KEY;
        }

        /// <summary>The path of a file ([data]\...) under root, as the data access classes find it.</summary>
        private static string pathOf(string root, string fileName)
        {
            return PathResolver.MatchCase(root, fileName.Substring("[data]".Length));
        }

        /// <summary>Writes a system data file as it is stored: the DataSet with its schema and the data version.</summary>
        private static void writeFile(DataSet data, string root, string fileName, string version)
        {
            string path = pathOf(root, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            data.ExtendedProperties["DataVersion"] = version;
            data.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        private static string versionOf(string path)
        {
            DataSet schema = new DataSet();
            schema.ReadXmlSchema(path);
            return (string)schema.ExtendedProperties["DataVersion"];
        }

        private static string[] namesOf(DataTable table)
        {
            return table.Select(string.Empty, "ID").Select(row => (string)row["Name"]).ToArray();
        }

        [Fact]
        public void CommonDatabaseIsFilledFromStoredCopiesOrOriginalsAndWrittenBack()
        {
            setFolders(true);
            dsGeneralLists general = new dsGeneralLists();
            general.GeographicalRegions.Rows.Add(7, "07", "Κρήτη", false);
            writeFile(general, PathResolver.UserDataPath, GeneralSystemDA.DATASOURCE_FILENAME, GeneralSystemDA.DATASOURCE_VERSION);
            BuildingDataHandler handler = new BuildingDataHandler(PROG_KEY);

            handler.FillCommonDataBase();

            Assert.Equal(new[] { "Κρήτη" }, namesOf(handler.GeneralSystemProgramData.GeographicalRegions));
            Assert.Equal(3, handler.BuildingsSystemProgramData.ConstructionElementKinds.Count);

            handler.GeneralSystemProgramData.GeographicalRegions.Rows.Add(8, "08", "Ήπειρος", false);
            handler.BuildingsSystemProgramData.ConstructionElementKinds.Rows.Add(9, "09", "Στέγη");
            handler.UpdateCommonDatabase("dsGeneralLists");

            Assert.Equal(new[] { "Κρήτη", "Ήπειρος" }, namesOf(new GeneralSystemDA().SelectSystemData(new dsGeneralLists()).GeographicalRegions));
            Assert.False(File.Exists(pathOf(PathResolver.UserDataPath, ConstructionsSystemDA.DATASOURCE_FILENAME)));

            handler.UpdateCommonDatabase();

            Assert.Equal(4, new ConstructionsSystemDA().SelectSystemData(new dsConstructionsLists()).ConstructionElementKinds.Count);
            Assert.True(File.Exists(pathOf(Path.Combine(PathResolver.UserDataPath, PROG_KEY), RichDocumentsSystemDA.DATASOURCE_FILENAME)));
        }

        [Fact]
        public void EachSystemDataAccessLoadsItsOriginalAndStoresTheUsersCopy()
        {
            setFolders(true);
            new GeneralSystemDA().UpdateSystemData(new GeneralSystemDA().SelectSystemData(new dsGeneralLists()));
            new MasksSystemDA().UpdateSystemData(new MasksSystemDA().SelectSystemData(new dsMasksSystem()));
            new ConstructionsSystemDA().UpdateSystemData(new ConstructionsSystemDA().SelectSystemData(new dsConstructionsLists()));
            new ConstructionMaterialsDA().UpdateSystemData(new ConstructionMaterialsDA().SelectSystemData(new dsConstructionMaterials()));
            new RichDocumentsSystemDA().UpdateSystemData(new RichDocumentsSystemDA().SelectSystemData(new dsRichDocumentsSystem()));
            new BuildingProjectSystemDA().UpdateSystemData(new BuildingProjectSystemDA().SelectSystemData(new dsBuildingProjectSystem()));
            new BuildingProjectOISSystemDA().UpdateSystemData(new BuildingProjectOISSystemDA().SelectSystemData(new dsBuildingProjectOISSystem()));
            new BuildingProjectDomisiSystemDA().UpdateSystemData(new BuildingProjectDomisiSystemDA().SelectSystemData(new dsBuildingProjectDomisiSystem()));
            new BuildingTasksSystemDA().UpdateSystemData(new BuildingTasksSystemDA().SelectSystemData(new dsBuildingTasksSystem()));
            new EnergyBuildingClimaticSystemDA().UpdateSystemData(new EnergyBuildingClimaticSystemDA().SelectSystemData(new dsEnergyBuildingClimaticSystem()));
            new PhotosDA().UpdateSystemData(new PhotosDA().SelectSystemData(new dsPhotos()));
            new DocumentsDA().UpdateSystemData(new DocumentsDA().SelectSystemData(new dsDocuments()));
            new MediaDA().UpdateSystemData(new MediaDA().SelectSystemData(new dsMedia()));
            new SchemaFieldsDA().UpdateSystemData(new SchemaFieldsDA().SelectFields(new dsSchemaFields()));
            new BuildingConstructionSystemDA().Update(new BuildingConstructionSystemDA().SelectSystemData(new dsBuildingConstructionSystem()));
            new BuildingDocumentsSystemDA().Update(new BuildingDocumentsSystemDA().SelectSystemData(new dsBuildingDocumentsSystem()));
            new BuildingDesignSystemDA().Update(new BuildingDesignSystemDA().SelectSystemData(new dsBuildingDesignSystem()));
            dsDrawingsSystem drawingsSystem = new DrawingsSystemDA().UpdateSystemData(new DrawingsSystemDA().SelectSystemData(new dsDrawingsSystem()));
            drawingsSystem.DrawingTypes.Rows.Add(1, "01", "Κάτοψη");
            dsDrawings drawings = new DrawingsDA().SelectSystemData(new dsDrawings(), drawingsSystem);

            Assert.Equal(new[] { "Κάτοψη" }, namesOf(drawings.DrawingTypes));
            Assert.Equal(19, Directory.GetFiles(PathResolver.DataPath, "*.ctdatabase", SearchOption.AllDirectories).Length);
            string[] stored = Directory.GetFiles(PathResolver.UserDataPath, "*.ctdatabase", SearchOption.AllDirectories)
                .Select(file => file.Substring(PathResolver.UserDataPath.Length + 1).Replace('\\', '/')).OrderBy(file => file, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] {
                "BLD/databases/building/documentsSystemData.ctdatabase", "BLD/databases/building/drawingsSystemData.ctdatabase",
                "BLD/databases/building/masksSystemData.ctdatabase", "BLD/databases/building/mediasSystemData.ctdatabase",
                "BLD/databases/building/photosSystemData.ctdatabase", "BLD/databases/building/richDocumentsData.ctdatabase",
                "databases/building.energy/energyBuildingClimaticData.ctdatabase", "databases/building.tasks/buildingTasksData.ctdatabase",
                "databases/building/buildingProjectData.ctdatabase", "databases/building/buildingProjectDomisiData.ctdatabase",
                "databases/building/buildingProjectOISData.ctdatabase", "databases/building/constructionsMaterialsData.ctdatabase",
                "databases/building/constructionsSystemData.ctdatabase", "databases/building/generalSystemData.ctdatabase",
                "databases/building/schemaFieldsData.ctdatabase" }, stored);
        }

        [Fact]
        public void StoredGeneralDataIsBroughtToTheCurrentVersionOnSelect()
        {
            setFolders(false);
            string storedFile = pathOf(PathResolver.UserDataPath, GeneralSystemDA.DATASOURCE_FILENAME);
            dsGeneralLists original = new dsGeneralLists();
            original.GeographicalRegions.Rows.Add(1, "01", "Αττική", true);
            original.GeographicalRegions.Rows.Add(2, "02", "Μακεδονία", true);
            writeFile(original, PathResolver.DataPath, GeneralSystemDA.DATASOURCE_FILENAME, "1.8");
            dsGeneralLists stored = new dsGeneralLists();
            stored.GeographicalRegions.Rows.Add(1, "01", "Αττικη (παλιά)", true);
            stored.GeographicalRegions.Rows.Add(3, "03", "Αποσυρμένη", true);
            stored.GeographicalRegions.Rows.Add(50, "50", "Του χρήστη", false);

            // 1.7 -> 1.8: the user's rows stay, the system rows come from the original (a system row it no longer has goes)
            writeFile(stored, PathResolver.UserDataPath, GeneralSystemDA.DATASOURCE_FILENAME, "1.7");
            Assert.Equal(new[] { "Αττική", "Μακεδονία", "Του χρήστη" }, namesOf(new GeneralSystemDA().SelectSystemData(new dsGeneralLists()).GeographicalRegions));
            Assert.Equal("1.8", versionOf(storedFile));

            // 1.0 -> 1.8: the converters up to 1.7 replace the stored data with the original
            writeFile(stored, PathResolver.UserDataPath, GeneralSystemDA.DATASOURCE_FILENAME, "1.0");
            Assert.Equal(new[] { "Αττική", "Μακεδονία" }, namesOf(new GeneralSystemDA().SelectSystemData(new dsGeneralLists()).GeographicalRegions));
            Assert.Equal("1.8", versionOf(storedFile));
        }

        [Fact]
        public void StoredMaterialsKeepTheUsersRowsThroughTheConvertersOrWhenNoConverterFits()
        {
            setFolders(false);
            string storedFile = pathOf(PathResolver.UserDataPath, ConstructionMaterialsDA.DATASOURCE_FILENAME);
            dsConstructionMaterials original = new dsConstructionMaterials();
            original.ConstructionMaterials.Rows.Add(1, "01", "Σκυρόδεμα", true);
            writeFile(original, PathResolver.DataPath, ConstructionMaterialsDA.DATASOURCE_FILENAME, "1.5");
            dsConstructionMaterials stored = new dsConstructionMaterials();
            stored.ConstructionMaterials.Rows.Add(1, "01", "Σκυροδεμα (παλιό)", true);
            stored.ConstructionMaterials.Rows.Add(2, "02", "Αποσυρμένο", true);
            stored.ConstructionMaterials.Rows.Add(60, "60", "Του χρήστη", false);

            writeFile(stored, PathResolver.UserDataPath, ConstructionMaterialsDA.DATASOURCE_FILENAME, "1.1");
            dsConstructionMaterials data = new ConstructionMaterialsDA(new BuildingCommonDataBase()).SelectSystemData(new dsConstructionMaterials());
            Assert.Equal(new[] { "Σκυρόδεμα", "Του χρήστη" }, namesOf(data.ConstructionMaterials));
            Assert.Equal("1.5", versionOf(storedFile));

            // no converter from 0.9, and the materials are never replaced by the original
            writeFile(stored, PathResolver.UserDataPath, ConstructionMaterialsDA.DATASOURCE_FILENAME, "0.9");
            data = new ConstructionMaterialsDA().SelectSystemData(new dsConstructionMaterials());
            Assert.Equal(new[] { "Σκυροδεμα (παλιό)", "Αποσυρμένο", "Του χρήστη" }, namesOf(data.ConstructionMaterials));
            Assert.Equal("0.9", versionOf(storedFile));
        }

        [Fact]
        public void ConstructionsTakeTheOriginalForAnEmptyOrUnconvertibleStoredCopy()
        {
            setFolders(true);
            string storedFile = pathOf(PathResolver.UserDataPath, ConstructionsSystemDA.DATASOURCE_FILENAME);
            dsConstructionsLists stored = new dsConstructionsLists();

            writeFile(stored, PathResolver.UserDataPath, ConstructionsSystemDA.DATASOURCE_FILENAME, "1.1");
            Assert.Equal(3, new ConstructionsSystemDA().SelectSystemData(new dsConstructionsLists()).ConstructionElementKinds.Count);

            stored.ConstructionElementKinds.Rows.Add(9, "09", "Στέγη");
            writeFile(stored, PathResolver.UserDataPath, ConstructionsSystemDA.DATASOURCE_FILENAME, "0.9");
            Assert.Equal(3, new ConstructionsSystemDA().SelectSystemData(new dsConstructionsLists()).ConstructionElementKinds.Count);
            Assert.Equal("1.1", versionOf(storedFile));
        }

        [Fact]
        public void MasksAnswerFromTheLoadedMasksSystemData()
        {
            setFolders(true);
            dsMasksSystem masks = new dsMasksSystem();
            masks.Masks.Rows.Add(1, "dsGeneralLists", "GeographicalRegions", "RecNumber", "ΓΠ-", "10");
            masks.Masks.Rows.Add(2, "dsPersons", "Person's", "RecNumber", "Π'-", "20");
            writeFile(masks, Path.Combine(PathResolver.UserDataPath, PROG_KEY), MasksSystemDA.DATASOURCE_FILENAME, MasksSystemDA.DATASOURCE_VERSION);

            BuildingEntityMaskHolder.Initialize(new MasksSystemDA().SelectSystemData(new dsMasksSystem()));

            DataColumnCollection columns = new dsGeneralLists().GeographicalRegions.Columns;
            Assert.Equal("ΓΠ-", BuildingEntityMaskHolder.GetMask(columns["RecNumber"]));
            Assert.Equal("10", BuildingEntityMaskHolder.GetMaskNumeric(columns["RecNumber"]));
            Assert.Equal("Π'-", BuildingEntityMaskHolder.GetMask("dsPersons", "Person's", "RecNumber"));
            Assert.Equal("20", BuildingEntityMaskHolder.GetMaskNumeric("dsPersons", "Person's", "RecNumber"));
            Assert.Equal(string.Empty, BuildingEntityMaskHolder.GetMask(columns["Name"]));
            Assert.Equal(string.Empty, BuildingEntityMaskHolder.GetMaskNumeric("dsPersons", "Person's", "Name"));
        }
    }
}
