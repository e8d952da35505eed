using Xunit;

using ZenreDor.Building;

namespace ZenreDor.Building.Tests
{
    public class DataSetTests
    {
        private static void addDepartment(dsBuilding data, int id, string recNumber, string primaryRecNumber, int workforce)
        {
            dsBuilding.StandardDepartmentsRow row = (dsBuilding.StandardDepartmentsRow)data.StandardDepartments.NewRow();
            row["ID"] = id;
            row["RecNumber"] = recNumber;
            row["Name"] = "Τμήμα " + recNumber;
            row["PrimaryRecNumber"] = primaryRecNumber;
            row["Workforce"] = workforce;
            data.StandardDepartments.Rows.Add(row);
        }

        [Fact]
        public void StandardDepartmentsAreFoundByPrimaryRecNumberAndWorkforceInRecNumberOrder()
        {
            dsBuilding data = new dsBuilding();
            addDepartment(data, 1, "03", "7", 10);
            addDepartment(data, 2, "01", "7", 20);
            addDepartment(data, 3, "02", "8", 10);

            Assert.Equal(2, data.StandardDepartments.FindByPrimaryRecNumber(7)["ID"]);
            Assert.Null(data.StandardDepartments.FindByPrimaryRecNumber(9));
            dsBuilding.StandardDepartmentsRow[] rows = data.StandardDepartments.FindByWorkforce(10);
            Assert.Equal(new object[] { 3, 1 }, new object[] { rows[0]["ID"], rows[1]["ID"] });
            Assert.Empty(data.StandardDepartments.FindByWorkforce(99));
        }
    }
}
