using System;
using System.Collections;
using System.Data;
using System.IO;
using Xunit;

using ZenreDor.Common.IO;

namespace ZenreDor.Building.Tests
{
    public class RecNumberTests
    {
        private const string TABLE = "PhotoTypes";

        // A fresh system database (shipped rows 01, 02 with IDs 1, 2) with the rows P0001 (ID 3) and P0002 (ID 4).
        public RecNumberTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "RecNumberTests", Guid.NewGuid().ToString("N"));
            PathResolver.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            PathResolver.UserDataPath = root;
            Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(TABLE, "ID", 0); // the first query creates the database
            systemDatabase().ExecuteScript(new[] {
                "INSERT INTO PhotoTypes (ID, RecNumber, Name, Value) VALUES (3, 'P0001', 'N03', 'v1')",
                "INSERT INTO PhotoTypes (ID, RecNumber, Name, Value) VALUES (4, 'P0002', 'N01', 'v1')" });
        }

        // The system database of the user folder.
        private static SqlCEDatabaseHelper systemDatabase()
        {
            return new SqlCEDatabaseHelper("Data Source=" + Path.Combine(PathResolver.UserDataPath, "databases", "building", "systemData.sdf"));
        }

        // An in-memory copy of the table's shape holding one row.
        private static DataTable table(int id, string recNumber, string name)
        {
            DataTable table = new DataTable(TABLE);
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("RecNumber");
            table.Columns.Add("Name");
            table.Rows.Add(id, recNumber, name);
            return table;
        }

        [Fact]
        public void GetNewRecNumberContinuesAfterTheLastNumberOfItsPrefix()
        {
            RecNumberGenerator generator = new RecNumberGenerator();
            Assert.Equal("P0002", generator.GetΤελευταίοςRecNumber(TABLE));
            Assert.Equal("P0003", generator.GetNewRecNumber(TABLE, "P", "0000"));

            // candidates in the in-memory table or among the exceptions are skipped
            Assert.Equal("P0004", generator.GetNewRecNumber(TABLE, "P", "0000", table(5, "P0003", "x")));
            Assert.Equal("P0004", generator.GetNewRecNumber(TABLE, "P", "0000", new ArrayList { "P0003" }));

            // the filter of the prefix leaves out P0002, the greatest number overall
            Assert.Equal("Q01", generator.GetNewRecNumber(TABLE, "Q", "00"));
            Assert.Equal(string.Empty, generator.GetΤελευταίοςRecNumber(TABLE, "RecNumber", "RecNumber like 'Q%'"));
        }

        [Fact]
        public void ExistsRecNumberLooksAtOtherRowsOnly()
        {
            RecNumberGenerator generator = new RecNumberGenerator();
            Assert.True(generator.ExistsRecNumber(TABLE, "P0001"));

            // the row's own key (a Guid, also given in braces in any case) does not count
            Assert.True(generator.ExistsRecNumber("FolderItemKinds", null, "01", "ID", new Guid("6d1e0c1a-0001-4c00-8000-000000000002")));
            Assert.False(generator.ExistsRecNumber("FolderItemKinds", null, "01", "ID", new Guid("6d1e0c1a-0001-4c00-8000-000000000001")));
            Assert.False(generator.ExistsRecNumber("FolderItemKinds", "RecNumber", "01", "ID", "{6D1E0C1A-0001-4C00-8000-000000000001}", string.Empty));

            // the in-memory table is searched in the column given
            Assert.True(generator.ExistsRecNumber(TABLE, "Name", table(5, "x", "N09"), "N09", "ID", 6));
            Assert.False(generator.ExistsRecNumber(TABLE, "Name", table(5, "x", "N09"), "N09", "ID", 5));
        }

        [Fact]
        public void SetRecNumberNameSkipsNumbersAndNamesTaken()
        {
            DataTable rows = table(5, "x", "N04");
            DataRow row = rows.NewRow();

            new RecNumberGenerator().SetRecNumberName(TABLE, row, string.Empty, "P", "0000", "Name", "N", "00", rows, string.Empty);

            // P0003 is free but its name N03 is in the database, and N04 is in the table
            Assert.Equal("P0005", row["RecNumber"]);
            Assert.Equal("N05", row["Name"]);

            // numbering goes on after the last number, not from a gap below it
            systemDatabase().ExecuteScript(new[] {
                "INSERT INTO PhotoTypes (ID, RecNumber, Name, Value) VALUES (5, 'P0007', 'N07', 'v1')" });
            new RecNumberGenerator().SetRecNumberName(TABLE, row, string.Empty, "P", "0000", "Name", "M", "00", null, string.Empty);
            Assert.Equal("P0008", row["RecNumber"]);
            Assert.Equal("M08", row["Name"]);
        }

        [Fact]
        public void ΑναζήτησηΤιμέςReturnsTheValueOfTheFunction()
        {
            Assert.Equal("P0002", Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμές(TABLE, "RecNumber", "MAX"));
            Assert.Equal("P0001", Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμές(TABLE, "RecNumber", "MAX", "ID < 4"));

            // with the key, or (πλην) with every other key
            Assert.Equal(3, Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(TABLE, "ID", "RecNumber", "P0001", "MAX", false));
            Assert.Equal(4, Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(TABLE, "ID", "RecNumber", "P0001", "MAX", true));
            Assert.Equal(2, Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(TABLE, "ID", "RecNumber", "P0001", "MAX", true, "ID < 3"));

            // a function over no rows gives no value, as no row does
            Assert.Null(Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμές(TABLE, "RecNumber", "MAX", "ID > 9"));
            Assert.Equal(0, Dbfunctions.ΒάσηΈργωνΑναζήτησηΤιμέςΚλειδί(TABLE, "ID", "RecNumber", "P0009", "MAX", false));
        }

        [Fact]
        public void ΈλεγχοςΤιμέςTellsWhetherARowHasTheValue()
        {
            Assert.True(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(TABLE, "RecNumber", "P0001"));
            Assert.False(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(TABLE, "RecNumber", "P0009"));
            Assert.False(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμές(TABLE, "RecNumber", "P0001", "ID = 4"));

            Assert.True(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(TABLE, "ID", "3", false));
            Assert.False(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(TABLE, "ID", "9", false));
            Assert.True(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(TABLE, "ID", "3", true));
            Assert.False(Dbfunctions.ΒάσηΈργωνΈλεγχοςΤιμέςΚλειδί(TABLE, "ID", "3", true, "ID = 3"));
        }

        [Fact]
        public void CheckConcurrencyIsTrueWhenTheRowWasChanged()
        {
            Assert.False(Dbfunctions.CheckConcurrency(TABLE, "ID", "Value", 3, DBNull.Value));
            Assert.False(Dbfunctions.CheckConcurrency(TABLE, "ID", "Value", 3, "v1"));
            Assert.True(Dbfunctions.CheckConcurrency(TABLE, "ID", "Value", 3, "v0"));
        }

        [Fact]
        public void CheckConcurrencyComparesADateWrittenByInsertDataByValue()
        {
            SqlCEDatabaseHelper helper = systemDatabase();
            DataSet data = new DataSet();
            DataTable items = data.Tables.Add("FolderItems");
            items.Columns.Add("ID", typeof(Guid));
            items.Columns.Add("Created", typeof(DateTime));
            Guid id = Guid.NewGuid();
            items.Rows.Add(id, new DateTime(2026, 12, 10, 18, 56, 0));
            helper.InsertData(data);

            object created = helper.SelectData("SELECT Created FROM FolderItems WHERE ID = '" + id + "'").Rows[0]["Created"];
            Assert.False(Dbfunctions.CheckConcurrency("FolderItems", "ID", "Created", id, created));
            Assert.True(Dbfunctions.CheckConcurrency("FolderItems", "ID", "Created", id, new DateTime(2026, 12, 10, 18, 57, 0)));
        }
    }
}
