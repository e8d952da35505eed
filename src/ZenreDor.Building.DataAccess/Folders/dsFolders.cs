namespace ZenreDor.Building.Folders {
	/// <summary>Στοιχεία φακέλων (φάκελοι, έργα, τεύχη) και τα αρχεία δεδομένων τους.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsFolders")]
	public partial class dsFolders : global::System.Data.DataSet {
		public dsFolders() {
			this.DataSetName = "dsFolders";
			this.Namespace = "http://tempuri.org/dsFolders.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new FolderItemsDataTable());
			this.Tables.Add(new FolderItemDataFilesDataTable());
		}
		public FolderItemsDataTable FolderItems { get { return ((FolderItemsDataTable)(this.Tables["FolderItems"])); } }
		public FolderItemDataFilesDataTable FolderItemDataFiles { get { return ((FolderItemDataFilesDataTable)(this.Tables["FolderItemDataFiles"])); } }
		public partial class FolderItemsDataTable : global::System.Data.TypedTableBase<FolderItemsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnFolderItemID;
			public global::System.Data.DataColumn FolderItemIDColumn { get { return this.columnFolderItemID; } }
			private global::System.Data.DataColumn columnFolderItemKindID;
			public global::System.Data.DataColumn FolderItemKindIDColumn { get { return this.columnFolderItemKindID; } }
			private global::System.Data.DataColumn columnFolderItemKindRecNumber;
			public global::System.Data.DataColumn FolderItemKindRecNumberColumn { get { return this.columnFolderItemKindRecNumber; } }
			private global::System.Data.DataColumn columnFolderItemKindName;
			public global::System.Data.DataColumn FolderItemKindNameColumn { get { return this.columnFolderItemKindName; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnIsFolder;
			public global::System.Data.DataColumn IsFolderColumn { get { return this.columnIsFolder; } }
			private global::System.Data.DataColumn columnIsProject;
			public global::System.Data.DataColumn IsProjectColumn { get { return this.columnIsProject; } }
			private global::System.Data.DataColumn columnIsSolution;
			public global::System.Data.DataColumn IsSolutionColumn { get { return this.columnIsSolution; } }
			private global::System.Data.DataColumn columnImageName;
			public global::System.Data.DataColumn ImageNameColumn { get { return this.columnImageName; } }
			private global::System.Data.DataColumn columnLevel;
			public global::System.Data.DataColumn LevelColumn { get { return this.columnLevel; } }
			private global::System.Data.DataColumn columnPath;
			public global::System.Data.DataColumn PathColumn { get { return this.columnPath; } }
			private global::System.Data.DataColumn columnFullPath;
			public global::System.Data.DataColumn FullPathColumn { get { return this.columnFullPath; } }
			private global::System.Data.DataColumn columnCreated;
			public global::System.Data.DataColumn CreatedColumn { get { return this.columnCreated; } }
			private global::System.Data.DataColumn columnCreatedUserID;
			public global::System.Data.DataColumn CreatedUserIDColumn { get { return this.columnCreatedUserID; } }
			private global::System.Data.DataColumn columnCreatedUserName;
			public global::System.Data.DataColumn CreatedUserNameColumn { get { return this.columnCreatedUserName; } }
			private global::System.Data.DataColumn columnIsShared;
			public global::System.Data.DataColumn IsSharedColumn { get { return this.columnIsShared; } }
			private global::System.Data.DataColumn columnIsZipped;
			public global::System.Data.DataColumn IsZippedColumn { get { return this.columnIsZipped; } }
			private global::System.Data.DataColumn columnIsExpanded;
			public global::System.Data.DataColumn IsExpandedColumn { get { return this.columnIsExpanded; } }
			private global::System.Data.DataColumn columnIsLocked;
			public global::System.Data.DataColumn IsLockedColumn { get { return this.columnIsLocked; } }
			private global::System.Data.DataColumn columnImageIndex;
			public global::System.Data.DataColumn ImageIndexColumn { get { return this.columnImageIndex; } }
			private global::System.Data.DataColumn columnIndex;
			public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
			private global::System.Data.DataColumn columnActive;
			public global::System.Data.DataColumn ActiveColumn { get { return this.columnActive; } }
			private global::System.Data.DataColumn columnFolderItemSolutionKindID;
			public global::System.Data.DataColumn FolderItemSolutionKindIDColumn { get { return this.columnFolderItemSolutionKindID; } }
			private global::System.Data.DataColumn columnFolderItemSolutionKindRecNumber;
			public global::System.Data.DataColumn FolderItemSolutionKindRecNumberColumn { get { return this.columnFolderItemSolutionKindRecNumber; } }
			private global::System.Data.DataColumn columnFolderItemSolutionKindName;
			public global::System.Data.DataColumn FolderItemSolutionKindNameColumn { get { return this.columnFolderItemSolutionKindName; } }
			private global::System.Data.DataColumn columnProgramKey;
			public global::System.Data.DataColumn ProgramKeyColumn { get { return this.columnProgramKey; } }
			private global::System.Data.DataColumn columnProgramDisplayName;
			public global::System.Data.DataColumn ProgramDisplayNameColumn { get { return this.columnProgramDisplayName; } }
			private global::System.Data.DataColumn columnProgramDescription;
			public global::System.Data.DataColumn ProgramDescriptionColumn { get { return this.columnProgramDescription; } }
			private global::System.Data.DataColumn columnProgramExtension;
			public global::System.Data.DataColumn ProgramExtensionColumn { get { return this.columnProgramExtension; } }
			private global::System.Data.DataColumn columnProgramURL;
			public global::System.Data.DataColumn ProgramURLColumn { get { return this.columnProgramURL; } }
			private global::System.Data.DataColumn columnProgramImage;
			public global::System.Data.DataColumn ProgramImageColumn { get { return this.columnProgramImage; } }
			public FolderItemsDataTable() { this.TableName = "FolderItems"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnFolderItemID = new global::System.Data.DataColumn("FolderItemID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemID);
				this.columnFolderItemKindID = new global::System.Data.DataColumn("FolderItemKindID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemKindID);
				this.columnFolderItemKindRecNumber = new global::System.Data.DataColumn("FolderItemKindRecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemKindRecNumber);
				this.columnFolderItemKindName = new global::System.Data.DataColumn("FolderItemKindName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemKindName);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnIsFolder = new global::System.Data.DataColumn("IsFolder", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsFolder);
				this.columnIsProject = new global::System.Data.DataColumn("IsProject", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsProject);
				this.columnIsSolution = new global::System.Data.DataColumn("IsSolution", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsSolution);
				this.columnImageName = new global::System.Data.DataColumn("ImageName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnImageName);
				this.columnLevel = new global::System.Data.DataColumn("Level", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnLevel);
				this.columnPath = new global::System.Data.DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnPath);
				this.columnFullPath = new global::System.Data.DataColumn("FullPath", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFullPath);
				this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnCreated);
				this.columnCreatedUserID = new global::System.Data.DataColumn("CreatedUserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnCreatedUserID);
				this.columnCreatedUserName = new global::System.Data.DataColumn("CreatedUserName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnCreatedUserName);
				this.columnIsShared = new global::System.Data.DataColumn("IsShared", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsShared);
				this.columnIsZipped = new global::System.Data.DataColumn("IsZipped", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsZipped);
				this.columnIsExpanded = new global::System.Data.DataColumn("IsExpanded", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsExpanded);
				this.columnIsLocked = new global::System.Data.DataColumn("IsLocked", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsLocked);
				this.columnImageIndex = new global::System.Data.DataColumn("ImageIndex", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnImageIndex);
				this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIndex);
				this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnActive);
				this.columnFolderItemSolutionKindID = new global::System.Data.DataColumn("FolderItemSolutionKindID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemSolutionKindID);
				this.columnFolderItemSolutionKindRecNumber = new global::System.Data.DataColumn("FolderItemSolutionKindRecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemSolutionKindRecNumber);
				this.columnFolderItemSolutionKindName = new global::System.Data.DataColumn("FolderItemSolutionKindName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFolderItemSolutionKindName);
				this.columnProgramKey = new global::System.Data.DataColumn("ProgramKey", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramKey);
				this.columnProgramDisplayName = new global::System.Data.DataColumn("ProgramDisplayName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramDisplayName);
				this.columnProgramDescription = new global::System.Data.DataColumn("ProgramDescription", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramDescription);
				this.columnProgramExtension = new global::System.Data.DataColumn("ProgramExtension", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramExtension);
				this.columnProgramURL = new global::System.Data.DataColumn("ProgramURL", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramURL);
				this.columnProgramImage = new global::System.Data.DataColumn("ProgramImage", typeof(byte[]), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramImage);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public int Count { get { return this.Rows.Count; } }
			public FolderItemsRow NewFolderItemsRow() { return ((FolderItemsRow)(this.NewRow())); }
			public void AddFolderItemsRow(FolderItemsRow row) { this.Rows.Add(row); }
			public FolderItemsRow FindByID(global::System.Guid ID) { return ((FolderItemsRow)(this.Rows.Find(new object[] { ID }))); }
			protected override global::System.Type GetRowType() { return typeof(FolderItemsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FolderItemsRow(builder); }
		}
		public partial class FolderItemsRow : global::System.Data.DataRow {
			private FolderItemsDataTable tableFolderItems;
			internal FolderItemsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableFolderItems = ((FolderItemsDataTable)(this.Table)); }
			public global::System.Guid ID { get { return ((global::System.Guid)(this[this.tableFolderItems.IDColumn])); } set { this[this.tableFolderItems.IDColumn] = value; } }
			public global::System.Guid FolderItemID { get { return ((global::System.Guid)(this[this.tableFolderItems.FolderItemIDColumn])); } set { this[this.tableFolderItems.FolderItemIDColumn] = value; } }
			public global::System.Guid FolderItemKindID { get { return ((global::System.Guid)(this[this.tableFolderItems.FolderItemKindIDColumn])); } set { this[this.tableFolderItems.FolderItemKindIDColumn] = value; } }
			public string FolderItemKindRecNumber { get { return ((string)(this[this.tableFolderItems.FolderItemKindRecNumberColumn])); } set { this[this.tableFolderItems.FolderItemKindRecNumberColumn] = value; } }
			public string FolderItemKindName { get { return ((string)(this[this.tableFolderItems.FolderItemKindNameColumn])); } set { this[this.tableFolderItems.FolderItemKindNameColumn] = value; } }
			public string Name { get { return ((string)(this[this.tableFolderItems.NameColumn])); } set { this[this.tableFolderItems.NameColumn] = value; } }
			public bool IsFolder { get { return ((bool)(this[this.tableFolderItems.IsFolderColumn])); } set { this[this.tableFolderItems.IsFolderColumn] = value; } }
			public bool IsProject { get { return ((bool)(this[this.tableFolderItems.IsProjectColumn])); } set { this[this.tableFolderItems.IsProjectColumn] = value; } }
			public bool IsSolution { get { return ((bool)(this[this.tableFolderItems.IsSolutionColumn])); } set { this[this.tableFolderItems.IsSolutionColumn] = value; } }
			public string ImageName { get { return ((string)(this[this.tableFolderItems.ImageNameColumn])); } set { this[this.tableFolderItems.ImageNameColumn] = value; } }
			public int Level { get { return ((int)(this[this.tableFolderItems.LevelColumn])); } set { this[this.tableFolderItems.LevelColumn] = value; } }
			public string Path { get { return ((string)(this[this.tableFolderItems.PathColumn])); } set { this[this.tableFolderItems.PathColumn] = value; } }
			public string FullPath { get { return ((string)(this[this.tableFolderItems.FullPathColumn])); } set { this[this.tableFolderItems.FullPathColumn] = value; } }
			public global::System.DateTime Created { get { return ((global::System.DateTime)(this[this.tableFolderItems.CreatedColumn])); } set { this[this.tableFolderItems.CreatedColumn] = value; } }
			public global::System.Guid CreatedUserID { get { return ((global::System.Guid)(this[this.tableFolderItems.CreatedUserIDColumn])); } set { this[this.tableFolderItems.CreatedUserIDColumn] = value; } }
			public string CreatedUserName { get { return ((string)(this[this.tableFolderItems.CreatedUserNameColumn])); } set { this[this.tableFolderItems.CreatedUserNameColumn] = value; } }
			public bool IsShared { get { return ((bool)(this[this.tableFolderItems.IsSharedColumn])); } set { this[this.tableFolderItems.IsSharedColumn] = value; } }
			public bool IsZipped { get { return ((bool)(this[this.tableFolderItems.IsZippedColumn])); } set { this[this.tableFolderItems.IsZippedColumn] = value; } }
			public bool IsExpanded { get { return ((bool)(this[this.tableFolderItems.IsExpandedColumn])); } set { this[this.tableFolderItems.IsExpandedColumn] = value; } }
			public bool IsLocked { get { return ((bool)(this[this.tableFolderItems.IsLockedColumn])); } set { this[this.tableFolderItems.IsLockedColumn] = value; } }
			public int ImageIndex { get { return ((int)(this[this.tableFolderItems.ImageIndexColumn])); } set { this[this.tableFolderItems.ImageIndexColumn] = value; } }
			public int Index { get { return ((int)(this[this.tableFolderItems.IndexColumn])); } set { this[this.tableFolderItems.IndexColumn] = value; } }
			public bool Active { get { return ((bool)(this[this.tableFolderItems.ActiveColumn])); } set { this[this.tableFolderItems.ActiveColumn] = value; } }
			public global::System.Guid FolderItemSolutionKindID { get { return ((global::System.Guid)(this[this.tableFolderItems.FolderItemSolutionKindIDColumn])); } set { this[this.tableFolderItems.FolderItemSolutionKindIDColumn] = value; } }
			public string FolderItemSolutionKindRecNumber { get { return ((string)(this[this.tableFolderItems.FolderItemSolutionKindRecNumberColumn])); } set { this[this.tableFolderItems.FolderItemSolutionKindRecNumberColumn] = value; } }
			public string FolderItemSolutionKindName { get { return ((string)(this[this.tableFolderItems.FolderItemSolutionKindNameColumn])); } set { this[this.tableFolderItems.FolderItemSolutionKindNameColumn] = value; } }
			public string ProgramKey { get { return ((string)(this[this.tableFolderItems.ProgramKeyColumn])); } set { this[this.tableFolderItems.ProgramKeyColumn] = value; } }
			public string ProgramDisplayName { get { return ((string)(this[this.tableFolderItems.ProgramDisplayNameColumn])); } set { this[this.tableFolderItems.ProgramDisplayNameColumn] = value; } }
			public string ProgramDescription { get { return ((string)(this[this.tableFolderItems.ProgramDescriptionColumn])); } set { this[this.tableFolderItems.ProgramDescriptionColumn] = value; } }
			public string ProgramExtension { get { return ((string)(this[this.tableFolderItems.ProgramExtensionColumn])); } set { this[this.tableFolderItems.ProgramExtensionColumn] = value; } }
			public string ProgramURL { get { return ((string)(this[this.tableFolderItems.ProgramURLColumn])); } set { this[this.tableFolderItems.ProgramURLColumn] = value; } }
			public byte[] ProgramImage { get { return ((byte[])(this[this.tableFolderItems.ProgramImageColumn])); } set { this[this.tableFolderItems.ProgramImageColumn] = value; } }
		}
		public partial class FolderItemDataFilesDataTable : global::System.Data.TypedTableBase<FolderItemDataFilesRow> {
			public FolderItemDataFilesDataTable() { this.TableName = "FolderItemDataFiles"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("FolderItemID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(FolderItemDataFilesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FolderItemDataFilesRow(builder); }
		}
		public partial class FolderItemDataFilesRow : global::System.Data.DataRow {
			internal FolderItemDataFilesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
