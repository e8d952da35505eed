using System.IO;
using System.Linq;
using Microsoft.VisualBasic;

namespace ZenreDor.Building {
    
    
    public abstract class BuildingDataBaseAbstract : global::ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.SolutionStorageBase {
        public const string FOLDER_NAME_STORAGE_PART = "datafiles.fpdata";
        public const string FOLDER_NAME_STORAGE = "%storage%";
        public static readonly string FOLDER_FULL_NAME_PICTURES = (global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE + "\\pictures" + "\\building\\").Replace('\\', Path.DirectorySeparatorChar);
        public static readonly string FOLDER_FULL_NAME_DOCUMENTS = (global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE + "\\documents" + "\\building\\").Replace('\\', Path.DirectorySeparatorChar);
        public static readonly string FOLDER_FULL_NAME_MEDIA = (global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE + "\\media" + "\\building\\").Replace('\\', Path.DirectorySeparatorChar);
        public static readonly string FOLDER_FULL_NAME_DRAWINGS = (global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE + "\\drawings" + "\\building\\").Replace('\\', Path.DirectorySeparatorChar);

        protected global::ZenreDor.Building.Constructions.dsConstructions p_projectConstructionData;
        protected global::ZenreDor.Building.Projects.dsBuildingProject p_projectBuildingProjectData;
        protected global::ZenreDor.Building.Documents.dsBuildingDocuments p_projectBuildingDocumentsData;
        protected global::ZenreDor.Building.Design.dsBuildingDesign p_projectBuildingDesignData;
        protected global::ZenreDor.Building.Tasks.dsBuildingTasks p_projectBuildingTasksData;
        protected global::System.Data.DataSet p_projectBPermission;
        protected global::System.Data.DataSet p_projectBPermissionDomisi;
        protected BuildingCommonDataBaseAbstract p_commonDatabase;
        protected global::ZenreDor.Building.Projects.dsBuildingProject m_projectData;
        protected global::ZenreDor.Building.Projects.dsBuildingProjectSystem m_projectCommonData;
        protected global::ZenreDor.Building.Scheduling.dsBuildingSchedule m_scheduleData;
        protected global::ZenreDor.Building.Constructions.dsConstructions m_constructionData;
        protected global::ZenreDor.Building.Constructions.dsConstructionsLists m_constructionCommonData;
        protected global::ZenreDor.Building.Constructions.Materials.dsConstructionMaterials m_constructionMaterialsData;
        protected global::ZenreDor.Building.dsRichDocuments m_richDocumentsData;
        protected global::ZenreDor.Building.dsRichDocumentsSystem m_richDocumentsCommonData;
        protected global::ZenreDor.Building.Drawings.dsDrawingsSystem m_drawingsSystemData;
        private OnStoreDataFileHandler m_delegateStoreData;
        private OnRetrieveDataFileHandler m_delegateRetrieveData;

        private delegate void OnRetrieveDataFileHandler(BuildingDataBaseAbstract sender, BuildingDataBaseRetrieveFileArgs args);
        private delegate void OnStoreDataFileHandler(BuildingDataBaseAbstract sender, BuildingDataBaseStoreFileArgs args);

        protected abstract void onInitializeDatabase();

		public global::ZenreDor.Building.Photos.dsPhotos PhotosData
        {
			get
            {
                return ((global::ZenreDor.Building.Photos.dsPhotos)(this.p_solutionPhotosData));
			}
		}
        
        public global::ZenreDor.Building.Documents.dsDocuments DocumentsData
        {
			get
			{
				return ((global::ZenreDor.Building.Documents.dsDocuments)(this.p_solutionDocumentsData));
			}
		}
        
        public global::ZenreDor.Building.Media.dsMedia MediasData
        {
			get
			{
				return ((global::ZenreDor.Building.Media.dsMedia)(this.p_solutionMediasData));
			}
		}
        
        public global::ZenreDor.Building.Drawings.dsDrawings DrawingsData
        {
			get
			{
                return ((global::ZenreDor.Building.Drawings.dsDrawings)(this.p_solutionDrawingsData));
			}
		}
        
        public global::ZenreDor.Building.Drawings.dsDrawingsSystem DrawingsSystemData
        {
			get
			{
                return m_drawingsSystemData;
			}
		}
        
        public global::ZenreDor.Building.Projects.dsBuildingProject ProjectBuildingProjectData {
			get {
                return p_projectBuildingProjectData;
            }
		}

        public global::ZenreDor.Building.Documents.dsBuildingDocuments ProjectBuildingDocumentsData {
			get {
                return p_projectBuildingDocumentsData;
            }
		}
        
        public global::ZenreDor.Building.Design.dsBuildingDesign ProjectBuildingDesignData {
			get {
                return p_projectBuildingDesignData;
			}
		}
        
        public global::ZenreDor.Building.Constructions.dsConstructions ProjectConstructionData {
			get {
                return p_projectConstructionData;
            }
		}
        
        public global::ZenreDor.Building.Tasks.dsBuildingTasks ProjectBuildingTasksData {
			get {
                return p_projectBuildingTasksData;
            }
		}
		
		public global::ZenreDor.Building.Photos.dsPhotos ProjectPhotosData {
			get {
                return ((global::ZenreDor.Building.Photos.dsPhotos)(this.p_projectPhotosData));
            }
		}
        
        public global::ZenreDor.Building.Documents.dsDocuments ProjectDocumentsData {
			get {
                return ((global::ZenreDor.Building.Documents.dsDocuments)(this.p_projectDocumentsData));
			}
		}
        
        public global::ZenreDor.Building.Media.dsMedia ProjectMediasData {
			get {
                return ((global::ZenreDor.Building.Media.dsMedia)(this.p_projectMediasData));
            }
		}
        
        public global::ZenreDor.Building.Drawings.dsDrawings ProjectDrawingsData {
			get {
                return ((global::ZenreDor.Building.Drawings.dsDrawings)(this.p_projectDrawingsData));
            }
		}
        
        public virtual global::ZenreDor.Building.Constructions.dsConstructions ConstructionData {
			get {
				return m_constructionData;
			}
		}

        public virtual global::ZenreDor.Building.Constructions.dsConstructionsLists ConstructionCommonData {
			get {
				if ((m_constructionCommonData != null)){
					return m_constructionCommonData;
				}
				else {
					return p_commonDatabase.ConstructionData;
				}
			}
		}
		
		public virtual global::ZenreDor.Building.Constructions.Materials.dsConstructionMaterials ConstructionMaterialsData {
			get {
				if ((m_constructionMaterialsData != null)){
					return m_constructionMaterialsData;
				}
				else {
					return p_commonDatabase.ConstructionMaterialsData;
				}
			}
		}
		
		public virtual global::ZenreDor.Building.Projects.dsBuildingProject BuildingProjectData {
			get {
				return m_projectData;
			}
		}

        public virtual global::ZenreDor.Building.Projects.dsBuildingProjectSystem BuildingProjectCommonData {
			get {
				if ((m_projectCommonData != null)){
					return m_projectCommonData;
				}
				else
                {
					return p_commonDatabase.BuildingProjectData;
				}
			}
		}
        
        public virtual global::ZenreDor.Building.Scheduling.dsBuildingSchedule BuildingScheduleData {
			get {
				return m_scheduleData;
			}
		}
        
        public virtual global::ZenreDor.Building.dsRichDocuments RichDocumentsData {
			get {
				return m_richDocumentsData;
			}
		}

		public virtual global::ZenreDor.Building.dsRichDocumentsSystem RichDocumentsCommonData {
			get {
				if ((m_richDocumentsCommonData != null)){
					return m_richDocumentsCommonData;
				}
				else {
					return p_commonDatabase.RichDocumentsData;
				}
			}
		}
		public BuildingDataBaseAbstract(string progFileVersion, BuildingCommonDataBaseAbstract commonDatabase) : 
				base(progFileVersion) {
            p_projectConstructionData = null;
            p_projectBuildingProjectData = null;
            p_projectBuildingDocumentsData = null;
            p_projectBuildingDesignData = null;
            p_projectBuildingTasksData = null;
            p_projectBPermission = null;
            p_projectBPermissionDomisi = null;
			p_commonDatabase = null;
			m_projectData = null;
			m_projectCommonData = null;
			m_scheduleData = null;
			m_constructionData = null;
			m_constructionCommonData = null;
			m_constructionMaterialsData = null;
			m_richDocumentsData = null;
			m_richDocumentsCommonData = null;
			m_drawingsSystemData = null;
			m_delegateStoreData = null;
			m_delegateRetrieveData = null;

			p_projectData = new global::ZenreDor.Building.Solutions.dsSolutionInfo();
			p_projectPhotosData = new global::ZenreDor.Building.Photos.dsPhotos();
			p_projectDocumentsData = new global::ZenreDor.Building.Documents.dsDocuments();
			p_projectMediasData = new global::ZenreDor.Building.Media.dsMedia();
			p_projectDrawingsData = new global::ZenreDor.Building.Drawings.dsDrawings();
			p_projectConstructionData = new global::ZenreDor.Building.Constructions.dsConstructions();
			p_projectBuildingProjectData = new ZenreDor.Building.Projects.dsBuildingProject();
			p_projectBuildingDocumentsData = new ZenreDor.Building.Documents.dsBuildingDocuments();
			p_projectBuildingDesignData = new global::ZenreDor.Building.Design.dsBuildingDesign();
			p_projectBuildingTasksData = new global::ZenreDor.Building.Tasks.dsBuildingTasks();
			p_commonDatabase = commonDatabase;

			m_delegateStoreData = new OnStoreDataFileHandler(pStoreDataFile);
			m_delegateRetrieveData = new OnRetrieveDataFileHandler(pRetrieveDataFile);
		}
#region Public methods
		public void InitializeDatabase() {
			if ((p_projectDataList == null)){
				p_projectDataList = new global::System.Collections.Generic.List<global::System.Data.DataSet>(7);
				p_projectDataList.Add(this.p_projectConstructionData);
				p_projectDataList.Add(this.p_projectBuildingProjectData);
				p_projectDataList.Add(this.p_projectBuildingDesignData);
				p_projectDataList.Add(this.p_projectBuildingDocumentsData);
				p_projectDataList.Add(this.p_projectBuildingTasksData);
				p_projectDataList.Add(this.p_projectBPermission);
				p_projectDataList.Add(this.p_projectBPermissionDomisi);
			}

            try
            {
                this.RefreshSolutionDatabase();
                this.onInitializeDatabase();
            }
            catch (global::System.Data.ConstraintException ex)
            {
                this.p_commonDatabase.DebugWriteErrors();
                throw;
            }
			 
        }

        public void RefreshSolutionDatabase()
        {
            this.pRefreshSolutionDatabase(this.DocumentsData);
            this.pRefreshSolutionDatabase(this.PhotosData);
            this.pRefreshSolutionDatabase(this.DrawingsData);
            this.pRefreshSolutionDatabase(this.DrawingsSystemData);
        }

#endregion //Public methods

#region Protected methods
		
		protected override void onStoreDataFile(global::ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.OnStoreDataFileArgs args)
        {
            global::ZenreDor.Building.BuildingDataBaseStoreFileArgs privateArgs = new global::ZenreDor.Building.BuildingDataBaseStoreFileArgs();
            privateArgs.Data = args.Data;

            global::System.Windows.Forms.Form frm = ( 
                        from global::System.Windows.Forms.Form frmTest in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                        where frmTest.IsDisposed == false
                        select frmTest).FirstOrDefault<System.Windows.Forms.Form>();

            if ((frm != null) && (frm.InvokeRequired == true))
            {
                frm.Invoke(new OnStoreDataFileHandler(this.pStoreDataFile), new object[] { this, privateArgs });
            }
            else
            {
                this.pStoreDataFile(this, privateArgs);
            }
            args.Exception = privateArgs.Exception;
            args.Completed = privateArgs.Completed;
		}
		
		private void pStoreDataFile(BuildingDataBaseAbstract sender, BuildingDataBaseStoreFileArgs args)
        {
			try
            {
				string dataStoragePath = global::ZenreDor.Polis.PolisConstants.POLIS_DATA_FILES_AREA;
                lock (this)
                {
                    if ((string.IsNullOrEmpty(dataStoragePath) == false))
                    {
                        if (args.Data is global::ZenreDor.Building.Photos.dsPhotos)
                        {
					        this.onStoreData(dataStoragePath, ((global::ZenreDor.Building.Photos.dsPhotos)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Documents.dsDocuments)
                        {
					        this.onStoreData(dataStoragePath, ((global::ZenreDor.Building.Documents.dsDocuments)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Media.dsMedia)
                        {
					        this.onStoreData(dataStoragePath, ((global::ZenreDor.Building.Media.dsMedia)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Drawings.dsDrawings)
                        {
                                this.onStoreData(dataStoragePath, ((global::ZenreDor.Building.Drawings.dsDrawings)args.Data));
                        }
                    }
                }                
			}
			catch (global::System.Exception ex)
			{
				args.Exception = ex;
			}
			finally
			{
				args.Completed = true;
			}
		}
#endregion //Protected methods

#region Override methods
		
		protected override void onRetrieveDataFile(global::ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.OnRetrieveDataFileArgs args)
        {
            global::ZenreDor.Building.BuildingDataBaseRetrieveFileArgs privateArgs = new global::ZenreDor.Building.BuildingDataBaseRetrieveFileArgs();
            privateArgs.SourceArgs = args;
            privateArgs.Data = args.Data;

            global::System.Windows.Forms.Form frm = (
                        from global::System.Windows.Forms.Form frmTest in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                        where frmTest.IsDisposed == false
                        select frmTest).FirstOrDefault<System.Windows.Forms.Form>();

            if ((frm != null) && (frm.InvokeRequired == true))
            {
                frm.Invoke(new OnRetrieveDataFileHandler(this.pRetrieveDataFile), new object[] { this, privateArgs });
            }
            else
            {
                this.pRetrieveDataFile(this, privateArgs);
            }
            args.Exception = privateArgs.Exception;
            args.Completed = privateArgs.Completed;
		}
		
		private void pRetrieveDataFile(BuildingDataBaseAbstract sender, BuildingDataBaseRetrieveFileArgs args)
        {
			try
            {
				string dataStoragePath = global::ZenreDor.Polis.PolisConstants.POLIS_DATA_FILES_AREA;
                lock (this)
                {
                    if ((string.IsNullOrEmpty(dataStoragePath) == false))
                    {
                        if (args.Data is global::ZenreDor.Building.Photos.dsPhotos)
                        {
					        this.onRetrieveData(dataStoragePath, ((global::ZenreDor.Building.Photos.dsPhotos)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Documents.dsDocuments)
                        {
					        this.onRetrieveData(dataStoragePath, ((global::ZenreDor.Building.Documents.dsDocuments)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Media.dsMedia)
                        {
					        this.onRetrieveData(dataStoragePath, ((global::ZenreDor.Building.Media.dsMedia)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Drawings.dsDrawings)
                        {
                            this.onRetrieveData(dataStoragePath, ((global::ZenreDor.Building.Drawings.dsDrawings)args.Data));
                        }
                        else if (args.Data is global::ZenreDor.Building.Projects.dsBuildingProject)
                        {                            
                            this.onRetrieveData(((global::ZenreDor.Building.Projects.dsBuildingProject)args.Data));
                        }
                        else
                        {
                            base.onRetrieveDataFile(((global::ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution.OnRetrieveDataFileArgs)args.SourceArgs));
                        }
                    };
                }
			}
			catch (global::System.Exception ex)
			{
				args.Exception = ex;
			}
			finally
			{
				args.Completed = true;
			}
		}
		
		protected virtual void onStoreData(string storageRootFolder, ZenreDor.Building.Photos.dsPhotos data)
        {
			global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();	
			ZenreDor.Building.Photos.dsPhotos.PhotosRow row;
			ZenreDor.Building.Photos.dsPhotos.PhotosDataTable table = data.Photos;

			string fromDir, toDir;

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					toDir = Path.GetDirectoryName(row.StoragePath);
					toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_PICTURES, this.p_solutionInfo.PhotosPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
					if ((Directory.Exists(toDir) == true))
					{
						try
						{
							Directory.Delete(toDir, true);
						}
						catch (global::System.Exception ex)
						{
						}
					}			
				}				
			}

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					fromDir = Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					fromDir = Path.GetDirectoryName(fromDir);
					fromDir = fileHlpr.NormalizePath(fromDir, @"\");
					if ((Directory.Exists(fromDir) == true))
					{								
						toDir = Path.GetDirectoryName(row.StoragePath);
						toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_PICTURES, this.p_solutionInfo.PhotosPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
						if ((Directory.Exists(toDir) == false))
						{						
                            if ((Directory.Exists(this.p_solutionInfo.PhotosPathName) == false))
                            {
                                fileHlpr.CreateDirectory(this.p_solutionInfo.PhotosPathName.ToLower());
                            }

							fileHlpr.CopyDirectory(fromDir, toDir, true, true);
						}						
					}			
				}				
			}
		}
		
		protected virtual void onRetrieveData(string storageRootFolder, ZenreDor.Building.Photos.dsPhotos data)
        {
            if (Directory.Exists(this.p_solutionInfo.PhotosPathName) == true)
            {
                global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();
                ZenreDor.Building.Photos.dsPhotos.PhotosRow row;
                ZenreDor.Building.Photos.dsPhotos.PhotosDataTable table = data.Photos;

                string fromDir, toDir;
                string actualPath = Strings.Replace(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_PICTURES, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                if ((Directory.Exists(actualPath) == false))
                {
                    fileHlpr.CreateDirectory(actualPath.ToLower());
                }

                for (int i = 0; i <= (table.Count - 1); i++)
                {
                    row = table[i];

                    if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
                    {
                        fromDir = Strings.Replace(Path.GetDirectoryName(row.StoragePath), global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_PICTURES, this.p_solutionInfo.PhotosPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                        if ((Directory.Exists(fromDir) == true))
                        {

                            toDir = Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                            toDir = fileHlpr.NormalizePath(toDir, @"\");
                            fromDir = fileHlpr.NormalizePath(fromDir, @"\");

                            if ((Directory.Exists(toDir) == true))
                            {
                                try
                                {
                                    Directory.Delete(toDir, true);
                                }
                                catch (global::System.Exception ex)
                                {
                                }
                            }

                            fileHlpr.CopyDirectory(fromDir, toDir, true, true);
                        }
                    }
                }
            }

            this.pRefreshSolutionDatabase(data);
		}

		protected virtual void onStoreData(string storageRootFolder, ZenreDor.Building.Documents.dsDocuments data)
        {
			global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();	
			ZenreDor.Building.Documents.dsDocuments.DocumentsRow row;
			ZenreDor.Building.Documents.dsDocuments.DocumentsDataTable table = data.Documents;

			string fromDir, toDir;

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					toDir = Path.GetDirectoryName(row.StoragePath);
					toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DOCUMENTS, this.p_solutionInfo.DocumentsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
					if ((Directory.Exists(toDir) == true))
					{
						try
						{
							Directory.Delete(toDir, true);
						}
						catch (global::System.Exception ex)
						{
						}
					}			
				}				
			}

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					fromDir = Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					fromDir = Path.GetDirectoryName(fromDir);
					fromDir = fileHlpr.NormalizePath(fromDir, @"\");
					if ((Directory.Exists(fromDir) == true))
					{								
						toDir = Path.GetDirectoryName(row.StoragePath);
						toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DOCUMENTS, this.p_solutionInfo.DocumentsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
						if ((Directory.Exists(toDir) == false))
						{						
                            if ((Directory.Exists(this.p_solutionInfo.DocumentsPathName) == false))
                            {
                                fileHlpr.CreateDirectory(this.p_solutionInfo.DocumentsPathName.ToLower());
                            }

							fileHlpr.CopyDirectory(fromDir, toDir, true, true);
						}						
					}			
				}				
			}
		}
		
		protected virtual void onRetrieveData(string storageRootFolder, ZenreDor.Building.Documents.dsDocuments data)
        {
            if (Directory.Exists(this.p_solutionInfo.DocumentsPathName) == true)
            {
                global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();
                ZenreDor.Building.Documents.dsDocuments.DocumentsRow row;
                ZenreDor.Building.Documents.dsDocuments.DocumentsDataTable table = data.Documents;

                string fromDir, toDir;
                string actualPath = Strings.Replace(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DOCUMENTS, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                if ((Directory.Exists(actualPath) == false))
                {
                    fileHlpr.CreateDirectory(actualPath.ToLower());
                }

                for (int i = 0; i <= (table.Count - 1); i++)
                {
                    row = table[i];

                    if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
                    {
                        fromDir = Strings.Replace(Path.GetDirectoryName(row.StoragePath), global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DOCUMENTS, this.p_solutionInfo.DocumentsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                        if ((Directory.Exists(fromDir) == true))
                        {

                            toDir = Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                            toDir = fileHlpr.NormalizePath(toDir, @"\");
                            fromDir = fileHlpr.NormalizePath(fromDir, @"\");

                            if ((Directory.Exists(toDir) == true))
                            {
                                try
                                {
                                    Directory.Delete(toDir, true);
                                }
                                catch (global::System.Exception ex)
                                {
                                }
                            }

                            fileHlpr.CopyDirectory(fromDir, toDir, true, true);
                        }
                    }
                }
            }

            this.pRefreshSolutionDatabase(data);
		}
		
		protected virtual void onStoreData(string storageRootFolder, ZenreDor.Building.Media.dsMedia data)
        {
			global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();	
			ZenreDor.Building.Media.dsMedia.MediaRow row;
			ZenreDor.Building.Media.dsMedia.MediaDataTable table = data.Media;
			
            for (int i = 0; i <= (table.Count - 1); i++)
            {
                row = table[i];
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					string fromDir, toDir;
					fromDir = Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
					if ((Directory.Exists(fromDir) == true))
					{
						toDir = Path.GetDirectoryName(row.StoragePath);
						toDir = Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_MEDIA, this.p_solutionInfo.MediasPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
						fromDir = fileHlpr.NormalizePath(fromDir, @"\");
						toDir = fileHlpr.NormalizePath(toDir, @"\");

						if ((Directory.Exists(this.p_solutionInfo.MediasPathName) == false))
						{
							Directory.CreateDirectory(this.p_solutionInfo.MediasPathName.ToLower());
						}
						
						fileHlpr.CopyDirectory(fromDir, toDir, true, true);
					}			
				}				
			}
		}
		
		protected virtual void onRetrieveData(string storageRootFolder, ZenreDor.Building.Media.dsMedia data)
        {
            if (Directory.Exists(this.p_solutionInfo.MediasPathName) == true)
            {
                global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();
                ZenreDor.Building.Media.dsMedia.MediaRow row;
                ZenreDor.Building.Media.dsMedia.MediaDataTable table = data.Media;

                string fromDir, toDir;
                string actualPath = Strings.Replace(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_MEDIA, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                if ((Directory.Exists(actualPath) == false))
                {
                    fileHlpr.CreateDirectory(actualPath.ToLower());
                }

                for (int i = 0; i <= (table.Count - 1); i++)
                {
                    row = table[i];

                    if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
                    {
                        fromDir = Strings.Replace(Path.GetDirectoryName(row.StoragePath), global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_MEDIA, this.p_solutionInfo.MediasPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                        if ((Directory.Exists(fromDir) == true))
                        {

                            toDir = Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                            toDir = fileHlpr.NormalizePath(toDir, @"\");
                            fromDir = fileHlpr.NormalizePath(fromDir, @"\");

                            if ((Directory.Exists(toDir) == true))
                            {
                                try
                                {
                                    Directory.Delete(toDir, true);
                                }
                                catch (global::System.Exception ex)
                                {
                                }
                            }

                            fileHlpr.CopyDirectory(fromDir, toDir, true, true);
                        }
                    }
                }
            }

            data.MediaTypes.Clear();
            data.MediaTypes.Merge(p_commonDatabase.MediaData.MediaTypes);
            data.MediaTypes.AcceptChanges();
		}

		protected virtual void onStoreData(string storageRootFolder, ZenreDor.Building.Drawings.dsDrawings data)
        {
			global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();	
			ZenreDor.Building.Drawings.dsDrawings.DrawingsRow row;
			ZenreDor.Building.Drawings.dsDrawings.DrawingsDataTable table = data.Drawings;

			string fromDir, toDir;

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					toDir = Path.GetDirectoryName(row.StoragePath);
					toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DRAWINGS, this.p_solutionInfo.DrawingsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
					if ((Directory.Exists(toDir) == true))
					{
						try
						{
							Directory.Delete(toDir, true);
						}
						catch (global::System.Exception ex)
						{
						}
					}			
				}				
			}

			for (int i = 0;  i <= (table.Count - 1);  i++)
			{
				row = table[i];
				
				if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
				{
					fromDir = Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					fromDir = Path.GetDirectoryName(fromDir);
					fromDir = fileHlpr.NormalizePath(fromDir, @"\");
					if ((Directory.Exists(fromDir) == true))
					{								
						toDir = Path.GetDirectoryName(row.StoragePath);
						toDir = fileHlpr.NormalizePath(Strings.Replace(toDir, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DRAWINGS, this.p_solutionInfo.DrawingsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), @"\");
						if ((Directory.Exists(toDir) == false))
						{						
                            if ((Directory.Exists(this.p_solutionInfo.DrawingsPathName) == false))
                            {
                                fileHlpr.CreateDirectory(this.p_solutionInfo.DrawingsPathName.ToLower());
                            }

							fileHlpr.CopyDirectory(fromDir, toDir, true, true);
						}						
					}			
				}				
			}
		}

		protected virtual void onRetrieveData(string storageRootFolder, ZenreDor.Building.Drawings.dsDrawings data)
        {
            if (Directory.Exists(this.p_solutionInfo.DrawingsPathName) == true)
            {
                global::ZenreDor.Common.IO.FileHelper fileHlpr = new global::ZenreDor.Common.IO.FileHelper();
                ZenreDor.Building.Drawings.dsDrawings.DrawingsRow row;
                ZenreDor.Building.Drawings.dsDrawings.DrawingsDataTable table = data.Drawings;
                string[] storagePartSeparator = new string[] { global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE_PART };

                string fromDir, toDir;
                string actualPath = Strings.Replace(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DRAWINGS, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                if ((Directory.Exists(actualPath) == false))
                {
                    fileHlpr.CreateDirectory(actualPath.ToLower());
                }

                for (int i = 0; i <= (table.Count - 1); i++)
                {
                    row = table[i];

                    if ((row.RowState != System.Data.DataRowState.Deleted))
                    {
                        if ((row.IsStoragePathNull() == false))
                        {
                            toDir = fileHlpr.NormalizePath(Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary)), @"\");
                            fromDir = Strings.Replace(Path.GetDirectoryName(row.StoragePath), global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DRAWINGS, this.p_solutionInfo.DrawingsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                            if ((Directory.Exists(toDir) == true) && (Directory.Exists(fromDir) == true))
                            {
                                try
                                {
                                    Directory.Delete(toDir, true);
                                }
                                catch (global::System.Exception ex)
                                {
                                }
                            }
                        }

                        if ((row.IsPathNull() == false) && row.Path.Contains(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE_PART))
                        {
                            string[] pathParts = row.Path.Split(storagePartSeparator, global::System.StringSplitOptions.RemoveEmptyEntries);
                            string relativePath = pathParts[1].Replace("\\\\", "\\");
                            string filePath = string.Format("{0}{1}", storageRootFolder, relativePath).Replace("\\\\", "\\");
                            string pathRoot = pathParts[0];

                            bool isInCurrentStorage = (File.Exists(filePath) == true) && (string.CompareOrdinal(pathRoot, storageRootFolder.Split(storagePartSeparator, global::System.StringSplitOptions.RemoveEmptyEntries)[0]) == 0);

                            if ((isInCurrentStorage == false))
                            {
                                if ((File.Exists(filePath) == false) && (row.IsStoragePathNull() == false))
                                {
                                    filePath = Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, global::ZenreDor.Polis.PolisConstants.POLIS_DATA_FILES_AREA, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                                }

                                if ((string.CompareOrdinal(row.Path, filePath) != 0) && (File.Exists(filePath) == true))
                                {
                                    row.Path = filePath;
                                }
                            }
                        }

                        if ((row.IsStoragePathNull() == false) && row.StoragePath.Contains(global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE_PART))
                        {
                            string[] storageParts = row.StoragePath.Split(storagePartSeparator, global::System.StringSplitOptions.RemoveEmptyEntries);

                            if ((string.CompareOrdinal(storageParts[0], storageRootFolder.Split(storagePartSeparator, global::System.StringSplitOptions.RemoveEmptyEntries)[0]) != 0))
                            {
                                string storagePath = string.Format("{0}{1}", storageRootFolder, storageParts[1]).Replace("\\\\", "\\");

                                if ((string.CompareOrdinal(row.StoragePath, storagePath) != 0) && (File.Exists(storagePath) == true))
                                {
                                    row.StoragePath = storagePath;
                                }
                            }
                        }
                    }
                }

                for (int i = 0; i <= (table.Count - 1); i++)
                {
                    row = table[i];

                    if (((row.RowState != System.Data.DataRowState.Deleted) && (row.IsStoragePathNull() == false)))
                    {
                        fromDir = Strings.Replace(Path.GetDirectoryName(row.StoragePath), global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_FULL_NAME_DRAWINGS, this.p_solutionInfo.DrawingsPathName, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                        if ((Directory.Exists(fromDir) == true))
                        {
                            toDir = Path.GetDirectoryName(Strings.Replace(row.StoragePath, global::ZenreDor.Building.BuildingDataBaseAbstract.FOLDER_NAME_STORAGE, storageRootFolder, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                            toDir = fileHlpr.NormalizePath(toDir, @"\");
                            fromDir = fileHlpr.NormalizePath(fromDir, @"\");

                            if ((Directory.Exists(toDir) == false))
                            {
                                fileHlpr.CreateDirectory(toDir.ToLower());
                                fileHlpr.CopyDirectory(fromDir, toDir, true, true);
                            }
                        }
                    }
                }
            }

            this.pRefreshSolutionDatabase(data);
		}

		private void pRefreshSolutionDatabase(global::ZenreDor.Building.Documents.dsDocuments data) {
            ZenreDor.Building.Documents.dsDocuments systemData = this.p_commonDatabase.DocumentsData;

            if ((data != null) && (systemData != null)) {
				ZenreDor.Building.Documents.dsDocuments solutionData = data;

				solutionData.DocumentTypes.Clear();
				solutionData.DocumentTypes.Merge(systemData.DocumentTypes);
				solutionData.DocumentTypes.AcceptChanges();
				
				solutionData.DocumentStatus.Clear();
				solutionData.DocumentStatus.Merge(systemData.DocumentStatus);
				solutionData.DocumentStatus.AcceptChanges();
				
				solutionData.DocumentPhaseKinds.Clear();
				solutionData.DocumentPhaseKinds.Merge(systemData.DocumentPhaseKinds);
				solutionData.DocumentPhaseKinds.AcceptChanges();
				
				solutionData.DocumentApprovalKinds.Clear();
				solutionData.DocumentApprovalKinds.Merge(systemData.DocumentApprovalKinds);
				solutionData.DocumentApprovalKinds.AcceptChanges();
				
				solutionData.DocumentApprovalPhaseKinds.Clear();
				solutionData.DocumentApprovalPhaseKinds.Merge(systemData.DocumentApprovalPhaseKinds);
				solutionData.DocumentApprovalPhaseKinds.AcceptChanges();
				
				solutionData.AcceptChanges();
			}
		}
		
		private void pRefreshSolutionDatabase(global::ZenreDor.Building.Photos.dsPhotos data) {
            ZenreDor.Building.Photos.dsPhotos systemData = this.p_commonDatabase.PhotosData;

            if ((data != null) && (systemData != null)) {
				ZenreDor.Building.Photos.dsPhotos solutionData = data;

				solutionData.PhotoTypes.Clear();
				solutionData.PhotoTypes.Merge(systemData.PhotoTypes);
				solutionData.PhotoTypes.AcceptChanges();
				
				solutionData.AcceptChanges();
			}	
		}

		private void pRefreshSolutionDatabase(global::ZenreDor.Building.Drawings.dsDrawings data) {
            ZenreDor.Building.Drawings.dsDrawingsSystem systemData = this.p_commonDatabase.DrawingsSystemData;

            if ((data != null) && (systemData != null)) {
				ZenreDor.Building.Drawings.dsDrawings solutionData = data;

				try
				{
					solutionData.EnforceConstraints = false;

					solutionData.DrawingKinds.Clear();
					solutionData.DrawingTypeLayers.Clear();
					solutionData.DrawingTypes.Clear();
					solutionData.DrawingAutoCADVersions.Clear();
					solutionData.DrawingPapers.Clear();
					solutionData.DrawingScales.Clear();
					
					solutionData.DrawingKinds.Merge(systemData.DrawingKinds);
					solutionData.DrawingKinds.AcceptChanges();
					solutionData.DrawingTypeLayers.Merge(systemData.DrawingTypeLayers);
					solutionData.DrawingTypeLayers.AcceptChanges();
					solutionData.DrawingTypeLayers.Merge(systemData.DrawingTypeLayers);
					solutionData.DrawingTypeLayers.AcceptChanges();
					solutionData.DrawingTypes.Merge(systemData.DrawingTypes);
					solutionData.DrawingTypes.AcceptChanges();
					solutionData.DrawingAutoCADVersions.Merge(systemData.DrawingAutoCADVersions);
					solutionData.DrawingAutoCADVersions.AcceptChanges();
					solutionData.DrawingPapers.Merge(systemData.DrawingPapers);
					solutionData.DrawingPapers.AcceptChanges();
					solutionData.DrawingScales.Merge(systemData.DrawingScales);
					solutionData.DrawingScales.AcceptChanges();

					solutionData.AcceptChanges();
				}
				finally
				{
					solutionData.EnforceConstraints = true;
				}
			}	
		}
		
		private void pRefreshSolutionDatabase(global::ZenreDor.Building.Drawings.dsDrawingsSystem data) {
            if ((this.m_drawingsSystemData != null) && (this.p_commonDatabase.DrawingsSystemData != null)) {
				ZenreDor.Building.Drawings.dsDrawingsSystem systemData = this.p_commonDatabase.DrawingsSystemData;
				ZenreDor.Building.Drawings.dsDrawingsSystem solutionData = this.DrawingsSystemData;

				try
				{
					solutionData.EnforceConstraints = false;

					solutionData.DrawingKinds.Clear();
					solutionData.DrawingTextStyles.Clear();
					solutionData.DrawingTypeLayers.Clear();
					solutionData.DrawingLayerTextStyles.Clear();
					solutionData.DrawingTypes.Clear();
					solutionData.DrawingAutoCADVersions.Clear();
					solutionData.DrawingPapers.Clear();
					solutionData.DrawingScales.Clear();

					solutionData.DrawingKinds.Merge(systemData.DrawingKinds);
	                solutionData.DrawingKinds.AcceptChanges();
	                solutionData.DrawingTextStyles.Merge(systemData.DrawingTextStyles);
	                solutionData.DrawingTextStyles.AcceptChanges();
	                solutionData.DrawingTypeLayers.Merge(systemData.DrawingTypeLayers);
	                solutionData.DrawingTypeLayers.AcceptChanges();
	                solutionData.DrawingLayerTextStyles.Merge(systemData.DrawingLayerTextStyles);
	                solutionData.DrawingLayerTextStyles.AcceptChanges();
	                solutionData.DrawingTypes.Merge(systemData.DrawingTypes);
	                solutionData.DrawingTypes.AcceptChanges();
	                solutionData.DrawingAutoCADVersions.Merge(systemData.DrawingAutoCADVersions);
	                solutionData.DrawingAutoCADVersions.AcceptChanges();
	                solutionData.DrawingPapers.Merge(systemData.DrawingPapers);
	                solutionData.DrawingPapers.AcceptChanges();
					solutionData.DrawingScales.Merge(systemData.DrawingScales);
					solutionData.DrawingScales.AcceptChanges();

					solutionData.AcceptChanges();
				}
				finally
				{
					solutionData.EnforceConstraints = true;
				}
			}	
		}
		
		protected virtual void onRetrieveData(global::ZenreDor.Building.Projects.dsBuildingProject data)
        {
            if ((data.BuildingLicenses.Count > 0))
            {
                ZenreDor.Building.Projects.dsBuildingProject.BuildingLicensesRow[] bldRows = (ZenreDor.Building.Projects.dsBuildingProject.BuildingLicensesRow[])data.BuildingLicenses.Select(string.Empty, string.Empty, System.Data.DataViewRowState.CurrentRows);

                ZenreDor.Building.Projects.dsBuildingProject.BuildingLicensesRow bldRow = null;

                for (int i = 0; i <= (bldRows.Length - 1); i++)
                {
                    bldRow = bldRows[i];

                    ZenreDor.Building.Projects.dsBuildingProject.ProjectLicensesRow pldRow = data.ProjectLicenses.NewProjectLicensesRow();
					
                    pldRow.ID = bldRow.ID;
                    pldRow.RecNumber = bldRow.RecNumber;
                    pldRow.Name = bldRow.Name;
                    pldRow.LicenseTypeID = new System.Guid("4BCD386E-754C-46B0-AB97-D0ABBDD553CE");

                    if (!bldRow.IsLicenseKindIDNull())
                        pldRow.LicenseKindID = bldRow.LicenseKindID;
                    if (!bldRow.IsUrbanPlanningDepartmentNameNull())
                        pldRow.UrbanPlanningDepartmentName = bldRow.UrbanPlanningDepartmentName;
                    if (!bldRow.IsRegistrationNumberNull())
                        pldRow.RegistrationNumber = bldRow.RegistrationNumber;
                    else
                        pldRow.RegistrationNumber = string.Empty;

                    pldRow.Area = 0;
                    pldRow.Index = bldRow.Index;

                    data.ProjectLicenses.AddProjectLicensesRow(pldRow);
                }

                data.BuildingLicenses.Clear();
            }
		}
		
		protected override void onFillSolutionCompleted()
        {
            if (this.m_drawingsSystemData != null)
            {
                ZenreDor.Building.Drawings.dsDrawingsSystem solutionData = this.m_drawingsSystemData;
                try
                {
                    solutionData.EnforceConstraints = false;

                    solutionData.DrawingKinds.Clear();
                    solutionData.DrawingTextStyles.Clear();
                    solutionData.DrawingTypeLayers.Clear();
                    solutionData.DrawingLayerTextStyles.Clear();
                    solutionData.DrawingTypes.Clear();
                    solutionData.DrawingAutoCADVersions.Clear();
                    solutionData.DrawingPapers.Clear();
                    solutionData.DrawingScales.Clear();

                    solutionData.DrawingKinds.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingKinds);
                    solutionData.DrawingKinds.AcceptChanges();
                    solutionData.DrawingTextStyles.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingTextStyles);
                    solutionData.DrawingTextStyles.AcceptChanges();
                    solutionData.DrawingTypeLayers.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingTypeLayers);
                    solutionData.DrawingTypeLayers.AcceptChanges();
                    solutionData.DrawingLayerTextStyles.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingLayerTextStyles);
                    solutionData.DrawingLayerTextStyles.AcceptChanges();
                    solutionData.DrawingTypes.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingTypes);
                    solutionData.DrawingTypes.AcceptChanges();
                    solutionData.DrawingAutoCADVersions.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingAutoCADVersions);
                    solutionData.DrawingAutoCADVersions.AcceptChanges();
                    solutionData.DrawingPapers.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingPapers);
                    solutionData.DrawingPapers.AcceptChanges();
                    solutionData.DrawingScales.Merge(this.p_commonDatabase.DrawingsSystemData.DrawingScales);
                    solutionData.DrawingScales.AcceptChanges();
                }
                finally
                {
                    solutionData.EnforceConstraints = true;
                }
            }
        }		

#endregion //Override methods
    }
}
