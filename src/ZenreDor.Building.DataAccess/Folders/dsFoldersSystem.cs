namespace ZenreDor.Building.Folders {
	/// <summary>Κατάλογοι των ειδών των στοιχείων φακέλων.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsFoldersSystem")]
	public partial class dsFoldersSystem : global::System.Data.DataSet {
		public dsFoldersSystem() {
			this.DataSetName = "dsFoldersSystem";
			this.Namespace = "http://tempuri.org/dsFoldersSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new FolderItemKindsDataTable());
			this.Tables.Add(new FolderItemSolutionKindsDataTable());
			this.Tables.Add(new FolderItemDataFileKindsDataTable());
		}
		public FolderItemKindsDataTable FolderItemKinds { get { return ((FolderItemKindsDataTable)(this.Tables["FolderItemKinds"])); } }
		public FolderItemSolutionKindsDataTable FolderItemSolutionKinds { get { return ((FolderItemSolutionKindsDataTable)(this.Tables["FolderItemSolutionKinds"])); } }
		public FolderItemDataFileKindsDataTable FolderItemDataFileKinds { get { return ((FolderItemDataFileKindsDataTable)(this.Tables["FolderItemDataFileKinds"])); } }
		public partial class FolderItemKindsDataTable : global::System.Data.TypedTableBase<FolderItemKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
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
			public FolderItemKindsDataTable() { this.TableName = "FolderItemKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnIsFolder = new global::System.Data.DataColumn("IsFolder", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsFolder);
				this.columnIsProject = new global::System.Data.DataColumn("IsProject", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsProject);
				this.columnIsSolution = new global::System.Data.DataColumn("IsSolution", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIsSolution);
				this.columnImageName = new global::System.Data.DataColumn("ImageName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnImageName);
				this.columnLevel = new global::System.Data.DataColumn("Level", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnLevel);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(FolderItemKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FolderItemKindsRow(builder); }
		}
		public partial class FolderItemKindsRow : global::System.Data.DataRow {
			private FolderItemKindsDataTable tableFolderItemKinds;
			internal FolderItemKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableFolderItemKinds = ((FolderItemKindsDataTable)(this.Table)); }
			public global::System.Guid ID { get { return ((global::System.Guid)(this[this.tableFolderItemKinds.IDColumn])); } set { this[this.tableFolderItemKinds.IDColumn] = value; } }
			public string RecNumber { get { return ((string)(this[this.tableFolderItemKinds.RecNumberColumn])); } set { this[this.tableFolderItemKinds.RecNumberColumn] = value; } }
			public string Name { get { return ((string)(this[this.tableFolderItemKinds.NameColumn])); } set { this[this.tableFolderItemKinds.NameColumn] = value; } }
			public bool IsFolder { get { return ((bool)(this[this.tableFolderItemKinds.IsFolderColumn])); } set { this[this.tableFolderItemKinds.IsFolderColumn] = value; } }
			public bool IsProject { get { return ((bool)(this[this.tableFolderItemKinds.IsProjectColumn])); } set { this[this.tableFolderItemKinds.IsProjectColumn] = value; } }
			public bool IsSolution { get { return ((bool)(this[this.tableFolderItemKinds.IsSolutionColumn])); } set { this[this.tableFolderItemKinds.IsSolutionColumn] = value; } }
			public string ImageName { get { return ((string)(this[this.tableFolderItemKinds.ImageNameColumn])); } set { this[this.tableFolderItemKinds.ImageNameColumn] = value; } }
			public int Level { get { return ((int)(this[this.tableFolderItemKinds.LevelColumn])); } set { this[this.tableFolderItemKinds.LevelColumn] = value; } }
		}
		public partial class FolderItemSolutionKindsDataTable : global::System.Data.TypedTableBase<FolderItemSolutionKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnProgramKey;
			public global::System.Data.DataColumn ProgramKeyColumn { get { return this.columnProgramKey; } }
			private global::System.Data.DataColumn columnProgramExtension;
			public global::System.Data.DataColumn ProgramExtensionColumn { get { return this.columnProgramExtension; } }
			private global::System.Data.DataColumn columnProgramDisplayName;
			public global::System.Data.DataColumn ProgramDisplayNameColumn { get { return this.columnProgramDisplayName; } }
			private global::System.Data.DataColumn columnProgramDescription;
			public global::System.Data.DataColumn ProgramDescriptionColumn { get { return this.columnProgramDescription; } }
			private global::System.Data.DataColumn columnProgramURL;
			public global::System.Data.DataColumn ProgramURLColumn { get { return this.columnProgramURL; } }
			private global::System.Data.DataColumn columnProgramImage;
			public global::System.Data.DataColumn ProgramImageColumn { get { return this.columnProgramImage; } }
			public FolderItemSolutionKindsDataTable() { this.TableName = "FolderItemSolutionKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnProgramKey = new global::System.Data.DataColumn("ProgramKey", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramKey);
				this.columnProgramExtension = new global::System.Data.DataColumn("ProgramExtension", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramExtension);
				this.columnProgramDisplayName = new global::System.Data.DataColumn("ProgramDisplayName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramDisplayName);
				this.columnProgramDescription = new global::System.Data.DataColumn("ProgramDescription", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramDescription);
				this.columnProgramURL = new global::System.Data.DataColumn("ProgramURL", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramURL);
				this.columnProgramImage = new global::System.Data.DataColumn("ProgramImage", typeof(byte[]), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnProgramImage);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public int Count { get { return this.Rows.Count; } }
			public FolderItemSolutionKindsRow FindByID(global::System.Guid ID) { return ((FolderItemSolutionKindsRow)(this.Rows.Find(new object[] { ID }))); }
			protected override global::System.Type GetRowType() { return typeof(FolderItemSolutionKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FolderItemSolutionKindsRow(builder); }
		}
		public partial class FolderItemSolutionKindsRow : global::System.Data.DataRow {
			private FolderItemSolutionKindsDataTable tableFolderItemSolutionKinds;
			internal FolderItemSolutionKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableFolderItemSolutionKinds = ((FolderItemSolutionKindsDataTable)(this.Table)); }
			public global::System.Guid ID { get { return ((global::System.Guid)(this[this.tableFolderItemSolutionKinds.IDColumn])); } set { this[this.tableFolderItemSolutionKinds.IDColumn] = value; } }
			public string RecNumber { get { return ((string)(this[this.tableFolderItemSolutionKinds.RecNumberColumn])); } set { this[this.tableFolderItemSolutionKinds.RecNumberColumn] = value; } }
			public string Name { get { return ((string)(this[this.tableFolderItemSolutionKinds.NameColumn])); } set { this[this.tableFolderItemSolutionKinds.NameColumn] = value; } }
			public string ProgramKey { get { return ((string)(this[this.tableFolderItemSolutionKinds.ProgramKeyColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramKeyColumn] = value; } }
			public string ProgramExtension { get { return ((string)(this[this.tableFolderItemSolutionKinds.ProgramExtensionColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramExtensionColumn] = value; } }
			public string ProgramDisplayName { get { return ((string)(this[this.tableFolderItemSolutionKinds.ProgramDisplayNameColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramDisplayNameColumn] = value; } }
			public string ProgramDescription { get { return ((string)(this[this.tableFolderItemSolutionKinds.ProgramDescriptionColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramDescriptionColumn] = value; } }
			public string ProgramURL { get { return ((string)(this[this.tableFolderItemSolutionKinds.ProgramURLColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramURLColumn] = value; } }
			public byte[] ProgramImage { get { return ((byte[])(this[this.tableFolderItemSolutionKinds.ProgramImageColumn])); } set { this[this.tableFolderItemSolutionKinds.ProgramImageColumn] = value; } }
			public bool IsProgramImageNull() { return this.IsNull(this.tableFolderItemSolutionKinds.ProgramImageColumn); }
		}
		public partial class FolderItemDataFileKindsDataTable : global::System.Data.TypedTableBase<FolderItemDataFileKindsRow> {
			public FolderItemDataFileKindsDataTable() { this.TableName = "FolderItemDataFileKinds"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Extension", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(FolderItemDataFileKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FolderItemDataFileKindsRow(builder); }
		}
		public partial class FolderItemDataFileKindsRow : global::System.Data.DataRow {
			internal FolderItemDataFileKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
