namespace ZenreDor.Building.Drawings {
	public partial class dsDrawings {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsDrawings() {
			this.DataSetName = "dsDrawings";
			this.Namespace = "http://tempuri.org/dsDrawings.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new DrawingTypesDataTable());
			this.Tables.Add(new DrawingKindsDataTable());
			this.Tables.Add(new DrawingTypeLayersDataTable());
			this.Tables.Add(new DrawingAutoCADVersionsDataTable());
			this.Tables.Add(new DrawingPapersDataTable());
			this.Tables.Add(new DrawingScalesDataTable());
			this.Tables.Add(new DrawingsDataTable());
		}
		public DrawingTypesDataTable DrawingTypes { get { return ((DrawingTypesDataTable)(this.Tables["DrawingTypes"])); } }
		public DrawingKindsDataTable DrawingKinds { get { return ((DrawingKindsDataTable)(this.Tables["DrawingKinds"])); } }
		public DrawingAutoCADVersionsDataTable DrawingAutoCADVersions { get { return ((DrawingAutoCADVersionsDataTable)(this.Tables["DrawingAutoCADVersions"])); } }
		public DrawingPapersDataTable DrawingPapers { get { return ((DrawingPapersDataTable)(this.Tables["DrawingPapers"])); } }
		public DrawingScalesDataTable DrawingScales { get { return ((DrawingScalesDataTable)(this.Tables["DrawingScales"])); } }
		public DrawingsDataTable Drawings { get { return ((DrawingsDataTable)(this.Tables["Drawings"])); } }
		public partial class DrawingTypesDataTable : global::System.Data.TypedTableBase<DrawingTypesRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DrawingTypesDataTable() { this.TableName = "DrawingTypes"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingTypesDataTable cln = ((DrawingTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingTypesRow this[int index] { get { return ((DrawingTypesRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingTypesRow(builder); }
		}
		public partial class DrawingTypesRow : global::System.Data.DataRow {
			private DrawingTypesDataTable tableDrawingTypes;
			internal DrawingTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingTypes = ((DrawingTypesDataTable)(this.Table)); }
		}
		public partial class DrawingKindsDataTable : global::System.Data.TypedTableBase<DrawingKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DrawingKindsDataTable() { this.TableName = "DrawingKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingKindsDataTable cln = ((DrawingKindsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingKindsRow this[int index] { get { return ((DrawingKindsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingKindsRow(builder); }
		}
		public partial class DrawingKindsRow : global::System.Data.DataRow {
			private DrawingKindsDataTable tableDrawingKinds;
			internal DrawingKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingKinds = ((DrawingKindsDataTable)(this.Table)); }
		}
		public partial class DrawingTypeLayersDataTable {
			public DrawingTypeLayersDataTable() { this.TableName = TABLE_NAME_DRAWING_TYPE_LAYERS; this.InitClass(); }
			private void InitClass() {
				this.columnDrawingTypeID = new global::System.Data.DataColumn("DrawingTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnDrawingTypeID);
				this.columnTypeLayerID = new global::System.Data.DataColumn("TypeLayerID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnTypeLayerID);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnValue);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDrawingTypeID, this.columnTypeLayerID }, true));
				this.columnDrawingTypeID.AllowDBNull = false;
				this.columnTypeLayerID.AllowDBNull = false;
			}
			public override global::System.Data.DataTable Clone() { DrawingTypeLayersDataTable cln = ((DrawingTypeLayersDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnDrawingTypeID = base.Columns["DrawingTypeID"];
				this.columnTypeLayerID = base.Columns["TypeLayerID"];
				this.columnName = base.Columns["Name"];
				this.columnValue = base.Columns["Value"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(DrawingTypeLayersRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingTypeLayersRow(builder); }
		}
		public partial class DrawingTypeLayersRow : global::System.Data.DataRow {
			private DrawingTypeLayersDataTable tableDrawingTypeLayers;
			internal DrawingTypeLayersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingTypeLayers = ((DrawingTypeLayersDataTable)(this.Table)); }
		}
		public partial class DrawingAutoCADVersionsDataTable : global::System.Data.TypedTableBase<DrawingAutoCADVersionsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DrawingAutoCADVersionsDataTable() { this.TableName = "DrawingAutoCADVersions"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingAutoCADVersionsDataTable cln = ((DrawingAutoCADVersionsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingAutoCADVersionsRow this[int index] { get { return ((DrawingAutoCADVersionsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingAutoCADVersionsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingAutoCADVersionsRow(builder); }
		}
		public partial class DrawingAutoCADVersionsRow : global::System.Data.DataRow {
			private DrawingAutoCADVersionsDataTable tableDrawingAutoCADVersions;
			internal DrawingAutoCADVersionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingAutoCADVersions = ((DrawingAutoCADVersionsDataTable)(this.Table)); }
		}
		public partial class DrawingPapersDataTable : global::System.Data.TypedTableBase<DrawingPapersRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DrawingPapersDataTable() { this.TableName = "DrawingPapers"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingPapersDataTable cln = ((DrawingPapersDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingPapersRow this[int index] { get { return ((DrawingPapersRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingPapersRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingPapersRow(builder); }
		}
		public partial class DrawingPapersRow : global::System.Data.DataRow {
			private DrawingPapersDataTable tableDrawingPapers;
			internal DrawingPapersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingPapers = ((DrawingPapersDataTable)(this.Table)); }
		}
		public partial class DrawingScalesDataTable : global::System.Data.TypedTableBase<DrawingScalesRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DrawingScalesDataTable() { this.TableName = "DrawingScales"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingScalesDataTable cln = ((DrawingScalesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingScalesRow this[int index] { get { return ((DrawingScalesRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingScalesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingScalesRow(builder); }
		}
		public partial class DrawingScalesRow : global::System.Data.DataRow {
			private DrawingScalesDataTable tableDrawingScales;
			internal DrawingScalesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawingScales = ((DrawingScalesDataTable)(this.Table)); }
		}
		public partial class DrawingsDataTable : global::System.Data.TypedTableBase<DrawingsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnDrawingTypeID;
			public global::System.Data.DataColumn DrawingTypeIDColumn { get { return this.columnDrawingTypeID; } }
			private global::System.Data.DataColumn columnDrawingKindID;
			public global::System.Data.DataColumn DrawingKindIDColumn { get { return this.columnDrawingKindID; } }
			private global::System.Data.DataColumn columnPath;
			public global::System.Data.DataColumn PathColumn { get { return this.columnPath; } }
			private global::System.Data.DataColumn columnStoragePath;
			public global::System.Data.DataColumn StoragePathColumn { get { return this.columnStoragePath; } }
			public DrawingsDataTable() { this.TableName = "Drawings"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnDrawingTypeID = new global::System.Data.DataColumn("DrawingTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnDrawingTypeID);
				this.columnDrawingKindID = new global::System.Data.DataColumn("DrawingKindID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnDrawingKindID);
				this.columnPath = new global::System.Data.DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnPath);
				this.columnStoragePath = new global::System.Data.DataColumn("StoragePath", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnStoragePath);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DrawingsDataTable cln = ((DrawingsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnDrawingTypeID = base.Columns["DrawingTypeID"];
				this.columnDrawingKindID = base.Columns["DrawingKindID"];
				this.columnPath = base.Columns["Path"];
				this.columnStoragePath = base.Columns["StoragePath"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DrawingsRow this[int index] { get { return ((DrawingsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DrawingsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingsRow(builder); }
		}
		public partial class DrawingsRow : global::System.Data.DataRow {
			private DrawingsDataTable tableDrawings;
			internal DrawingsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDrawings = ((DrawingsDataTable)(this.Table)); }
			public string StoragePath { get { return ((string)(this[this.tableDrawings.StoragePathColumn])); } set { this[this.tableDrawings.StoragePathColumn] = value; } }
			public string Path { get { return ((string)(this[this.tableDrawings.PathColumn])); } set { this[this.tableDrawings.PathColumn] = value; } }
			public bool IsStoragePathNull() { return this.IsNull(this.tableDrawings.StoragePathColumn); }
			public bool IsPathNull() { return this.IsNull(this.tableDrawings.PathColumn); }
		}
	}
}
