using System;
using System.Data;
using System.IO;
using Xunit;

using ZenreDor.Building;

namespace ZenreDor.Building.Tests
{
    public class SqlCEDatabaseHelperTests : IDisposable
    {
        private const string SCHEMA =
            "CREATE TABLE Versions (Version nvarchar(10) NOT NULL)\nGO\n" +
            "CREATE TABLE Kinds (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Name nvarchar(50) NOT NULL)\nGO\n" +
            "CREATE TABLE Items (ID uniqueidentifier NOT NULL PRIMARY KEY, KindID int NOT NULL, Name nvarchar(50), Active bit, Created datetime, Data image, CONSTRAINT FK_Items_Kinds FOREIGN KEY (KindID) REFERENCES Kinds (ID))\nGO\n";

        private string m_folder = Path.Combine(Path.GetTempPath(), "sqlce-" + Guid.NewGuid().ToString("N"));

        public SqlCEDatabaseHelperTests()
        {
            Directory.CreateDirectory(m_folder);
            File.WriteAllText(Path.Combine(m_folder, "system.sql"), SCHEMA);
            File.WriteAllText(Path.Combine(m_folder, "system.xml"), "<NewDataSet><Versions><Version>1.000</Version></Versions><Kinds><ID>5</ID><Name>Φωτογραφία</Name></Kinds></NewDataSet>");
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        private string path(string name)
        {
            return Path.Combine(m_folder, name);
        }

        private SqlCEDatabaseHelper createDatabase()
        {
            SqlCEDatabaseHelper helper = new SqlCEDatabaseHelper("Data Source=" + path("system.sdf"));
            helper.CheckDatabase("system", path("system.sdf"), path("system.sql"), path("system.xml"), "1.000");
            return helper;
        }

        [Fact]
        public void CreateDatabaseRunsTheScriptAndLoadsTheDataFile()
        {
            SqlCEDatabaseHelper helper = this.createDatabase();

            Assert.True(File.Exists(path("system.sdf")));
            DataTable kinds = helper.SelectData("SELECT ID, Name FROM Kinds");
            Assert.Equal(1, kinds.Rows.Count);
            Assert.Equal(5L, Convert.ToInt64(kinds.Rows[0]["ID"]));
            Assert.Equal("Φωτογραφία", kinds.Rows[0]["Name"]);

            helper.DropDatabase(path("system.sdf"));
            Assert.False(File.Exists(path("system.sdf")));
        }

        [Fact]
        public void InsertDataWritesRelatedTablesWithIdentityGuidAndNullValues()
        {
            SqlCEDatabaseHelper helper = this.createDatabase();
            DataSet data = new DataSet();
            DataTable items = data.Tables.Add("Items");
            items.Columns.Add("ID", typeof(Guid));
            items.Columns.Add("KindID", typeof(int));
            items.Columns.Add("Name", typeof(string));
            items.Columns.Add("Active", typeof(bool));
            items.Columns.Add("Created", typeof(DateTime));
            items.Columns.Add("Data", typeof(byte[]));
            // the child table comes first: InsertData moves the parent before it
            DataTable kinds = data.Tables.Add("Kinds");
            kinds.Columns.Add("ID", typeof(int)).AutoIncrement = true;
            kinds.Columns.Add("Name", typeof(string));
            data.Relations.Add("FK_Items_Kinds", kinds.Columns["ID"], items.Columns["KindID"]);
            Guid id = Guid.NewGuid();
            kinds.Rows.Add(7, "Σχέδιο");
            items.Rows.Add(id, 7, "O'Brien", true, new DateTime(2020, 5, 1, 10, 30, 0), new byte[] { 1, 2, 3 });
            items.Rows.Add(Guid.NewGuid(), 7, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);

            helper.InsertData(data);

            DataTable read = helper.SelectData("SELECT * FROM Items WHERE ID = '" + id + "'");
            Assert.Single(read.Rows);
            Assert.Equal(id, read.Rows[0]["ID"]);
            Assert.Equal("O'Brien", read.Rows[0]["Name"]);
            Assert.Equal(true, read.Rows[0]["Active"]);
            Assert.Equal(new DateTime(2020, 5, 1, 10, 30, 0), read.Rows[0]["Created"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Rows[0]["Data"]);
            Assert.Equal(1, helper.SelectData("SELECT * FROM Items WHERE Name IS NULL AND Active IS NULL").Rows.Count);
            Assert.Equal(2, helper.SelectData("SELECT * FROM Kinds").Rows.Count);
        }

        [Fact]
        public void CheckDatabaseRunsTheUpgradeScriptsOrFailsWhenTheyDoNotReachTheVersion()
        {
            this.createDatabase();
            File.WriteAllText(path("system.001.001.sql"), "ALTER TABLE Kinds ADD Code nvarchar(10)\nGO\nUPDATE Versions SET Version = '1.001'\nGO\n");
            File.WriteAllText(path("system.001.003.sql"), "UPDATE Versions SET Version = '1.003'\nGO\n");
            SqlCEDatabaseHelper helper = new SqlCEDatabaseHelper("Data Source=" + path("system.sdf"));

            Assert.Equal(new[] { m_folder + "\\system.001.001.sql" }, helper.GetUpgradeFiles(path("system.sql"), "1.000", "1.002"));
            File.WriteAllText(path("system.004.001.sql"), string.Empty);
            File.WriteAllText(path("system.004.002.sql"), string.Empty);
            Assert.Equal(2, helper.GetUpgradeFiles(path("system.sql"), "4.000", "4.002").Length);
            helper.CheckDatabase("system", path("system.sdf"), path("system.sql"), path("system.xml"), "1.001");
            Assert.Equal("1.001", helper.SelectData("SELECT Version FROM Versions").Rows[0][0]);
            Assert.Single(helper.SelectData("SELECT Code FROM Kinds").Columns);

            File.Delete(path("system.001.003.sql"));
            Assert.Throws<ZenreDor.Data.DbException>(() => helper.CheckDatabase("system", path("system.sdf"), path("system.sql"), path("system.xml"), "1.003"));
        }
    }
}
