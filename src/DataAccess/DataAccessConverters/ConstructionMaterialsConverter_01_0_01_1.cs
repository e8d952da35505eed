using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreDor.Building.Constructions.Materials.DataAccess
{

   public class ConstructionMaterialsConverter_01_0_01_1 : ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters.IBuildingDataAccessConverter
   {

      #region " Constants "

      private string[] UPDATE_IDS = new string[] { };

      private string[] DELETE_IDS = new string[] {
         "fd5adc9e-89b1-4e94-9d16-632a5b53711f",
         "3a613457-af24-4cc7-9fa0-c7d8c4499d47",
         "e4f092ad-e547-4269-b4eb-3cd5c3a38c51",
         "7296c63c-0eb2-4eb0-b67f-fb578d2dbd31",
         "d6976f5d-2799-46d9-8735-859a71093636",
         "3f88a903-164f-4e83-bafc-c1465dca9a9d",
         "70b940a2-1f58-42b3-b208-335b2812a995",
         "f83a1a3d-739b-43ff-a564-e315b6824297",
         "cd243405-3a9c-4c47-9383-e70cc542b36f",
         "a6eb7ec3-0be5-4e1a-aa56-0771e2855df2",
         "ca1f0341-deba-49b7-ad90-284d3d434cfc",
         "23861151-3b71-4742-b177-24bd8dfdaffe",
         "294513c7-15a1-41a1-8fb3-4ba7b51ef33f",
         "b8544ce1-fc78-4396-85c8-803f56926a7f",
         "c3c58f17-5cf6-44b8-9632-f95cbaa91630",
         "3c117ca2-5277-4750-a84c-46a662e47aea",
         "dbb6e822-8a44-4676-8e29-0189ba637231",
         "01aacb33-1c8a-4351-b22f-940f12339796",
         "f8f44391-9dd7-4f1f-8943-491f6638e3bd",
         "382f230a-7e31-4e62-a23a-162d5a92540a",
         "18a3eaee-4f43-4606-b177-d050abc5f438",
         "0aedff40-4e4a-4f1c-a986-71b9cd46cf71",
         "9e178b40-3e8e-4a7b-8e80-2aac157bc2d9",
         "9e240775-3a9d-4646-8f60-eeb08a6479c9",
         "df9962b9-fa99-41cc-b782-0654f9f560b4",
         "2d6221ee-498f-400b-b76b-ca79896e88fe",
         "5eabcb2c-b5a7-47b0-8a27-e8842d019c7e",
         "c1f3c750-50db-4a43-b614-5cd3cedd9647",
         "69b3a01c-a05c-4764-96a1-965988f03ced",
         "9a94be65-d074-4813-b87a-6b92310da9ca"};

      #endregion

      #region " Constructors "

      public ConstructionMaterialsConverter_01_0_01_1()
      {
      }

      #endregion

      #region " Protected Methods "

      protected void setDefaultNumericValues(DataTable table, string[] ids)
      {
         DataRow[] rows = table.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows);
         if (rows.Length > 0)
         {
            List<DataColumn> columns =
               (from desiredColumns in table.Columns.OfType<DataColumn>()
                where DataColumnIsNumeric(desiredColumns) == true
                select desiredColumns).ToList();
            DataColumn col = null;

            for (int i = 0; i <= ids.Length - 1; i++)
            {
               rows = table.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows);
               if (rows.Length > 0)
               {
                  foreach (DataRow row in rows)
                  {
                     List<DataColumn> columnsWithNullValues =
                        (from desiredColumns in columns
                         where row.IsNull(desiredColumns) == true
                         select desiredColumns).ToList();

                     for (int j = 0; j <= columnsWithNullValues.Count - 1; j++)
                     {
                        col = columnsWithNullValues[j];
                        if (col.DefaultValue != System.DBNull.Value)
                        {
                           row[col] = col.DefaultValue;
                        }
                        else
                        {
                           row[col] = 0;
                        }
                     }
                  }
               }
            }
         }
      }

      protected void setDefaultRefValues(DataTable table, string[] ids)
      {
         DataRow[] rows = table.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows);
         if (rows.Length > 0)
         {
            List<DataColumn> columns =
               (from desiredColumns in table.Columns.OfType<DataColumn>()
                where desiredColumns.ColumnName.StartsWith("RefID") == true
                select desiredColumns).ToList();
            DataColumn col = null;

            for (int i = 0; i <= ids.Length - 1; i++)
            {
               rows = table.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows);
               if (rows.Length > 0)
               {
                  foreach (DataRow row in rows)
                  {
                     List<DataColumn> columnsWithNullValues =
                        (from desiredColumns in columns
                         where row.IsNull(desiredColumns) == true
                         select desiredColumns).ToList();

                     for (int j = 0; j <= columnsWithNullValues.Count - 1; j++)
                     {
                        col = columnsWithNullValues[j];
                        row[col] = row[0];
                     }
                  }
               }
            }
         }
      }

      #endregion

      #region " IDataAccessConverter Implements "

      public void Convert(System.Data.DataSet dataStorage, ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.ISolutionSystemDataContext dataContext)
      {

      }

      public void Convert(System.Data.DataSet dataStorage, System.Data.DataSet dataOriginal)
      {
         dataStorage.Clear();
         dataStorage.AcceptChanges();
         dataStorage.Merge(dataOriginal);
         dataStorage.AcceptChanges();
      }

      public string VersionFrom
      {
         get
         {
            return "1.0";
         }
      }

      public string VersionTo
      {
         get
         {
            return "1.1";
         }
      }

      #endregion

      #region "Private Methods"

      private bool DataColumnIsNumeric(DataColumn column)
      {
         if ((!object.Equals(column.DataType, typeof(bool))) && (!object.Equals(column.DataType, typeof(double))))
         {
            return false;
         }
         return true;
      }

      #endregion
   }

}
