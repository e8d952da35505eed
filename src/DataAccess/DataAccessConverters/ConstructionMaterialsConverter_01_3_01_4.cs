using System.Data;

namespace ZenreDor.Building.Constructions.Materials.DataAccess
{
   public class ConstructionMaterialsConverter_01_3_01_4 : ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.Converters.IBuildingDataAccessConverter
   {

      #region " Constructors "

      public ConstructionMaterialsConverter_01_3_01_4()
      {
      }

      #endregion

      #region " Protected Methods "

      protected void synchronizeToData(DataSet programData, DataSet solutionData, string tableName)
      {
         if (!object.Equals(programData, solutionData))
         {

            DataTable programTable, solutionTable;
            programTable = programData.Tables[tableName];
            solutionTable = solutionData.Tables[tableName];
            solutionTable.AcceptChanges();
            if (programTable.Columns.Contains("SystemRecord"))
            {
               solutionTable = solutionTable.Copy();
               DataRow[] rows;
               rows = programTable.Select("SystemRecord = 1", string.Empty, DataViewRowState.CurrentRows);
               for (int i = rows.Length - 1; i >= 0; i--)
               {
                  if (rows[i].RowState != DataRowState.Deleted)
                  {
                     rows[i].Delete();
                  }
               }
               rows = solutionTable.Select("SystemRecord = 0", string.Empty, DataViewRowState.CurrentRows);
               for (int i = rows.Length - 1; i >= 0; i--)
               {
                  if (rows[i].RowState != DataRowState.Deleted)
                  {
                     rows[i].Delete();
                  }
               }
               solutionTable.AcceptChanges();
               programTable.AcceptChanges();
               programTable.Merge(solutionTable);
            }
            else
            {
               programTable.Clear();
               programTable.AcceptChanges();
               programTable.Merge(solutionTable);
            }
            programTable.AcceptChanges();

         }
         solutionData.AcceptChanges();
      }

      #endregion


      #region " IBuildingDataAccessConverter Implements "

      public void Convert(System.Data.DataSet dataStorage, ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.DataAccess.ISolutionSystemDataContext dataContext)
      {

      }

      public void Convert(System.Data.DataSet dataStorage, System.Data.DataSet dataOriginal)
      {
         dsConstructionMaterials dataSetData = (dsConstructionMaterials)dataOriginal;
         string[] tableNames = new string[] {
            dataSetData.ConstructionMaterials.TableName,
            dataSetData.ConstructionMaterialSimilars.TableName,
            dataSetData.ConstructionMaterialSuppliers.TableName,
            dataSetData.ConstructionMaterialDocuments.TableName,
            dataSetData.ConstructionMaterialMedias.TableName,
            dataSetData.ConstructionMaterialPictures.TableName,
            dataSetData.ConstructionMaterialCategoriesTOTEE1.TableName,
            dataSetData.ConstructionMaterialCategoriesTOTEE2.TableName,
            dataSetData.ConstructionMaterialCategoriesTOTEE3.TableName,
            dataSetData.ConstructionMaterialCategoriesTOTEE4.TableName,
            dataSetData.ConstructionMaterialCategories.TableName,
            dataSetData.ConstructionHatches.TableName,
            dataSetData.BuildingMaterialCategories.TableName
         };
         try
         {
            dataStorage.EnforceConstraints = false;
            for (int i = 0; i <= tableNames.Length - 1; i++)
            {
               synchronizeToData(dataStorage, dataSetData, tableNames[i]);
            }
         }
         finally
         {
            dataStorage.EnforceConstraints = true;
         }
      }

      public string VersionFrom
      {
         get
         {
            return "1.3";
         }
      }

      public string VersionTo
      {
         get
         {
            return "1.4";
         }
      }

      #endregion

   }

}
