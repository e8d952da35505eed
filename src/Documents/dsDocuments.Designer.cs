namespace ZenreDor.Building.Documents {
	public partial class dsDocuments {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsDocuments() {
			this.DataSetName = "dsDocuments";
			this.Namespace = "http://tempuri.org/dsDocuments.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new DocumentTypesDataTable());
			this.Tables.Add(new DocumentStatusDataTable());
			this.Tables.Add(new DocumentPhaseKindsDataTable());
			this.Tables.Add(new DocumentApprovalKindsDataTable());
			this.Tables.Add(new DocumentApprovalPhaseKindsDataTable());
			this.Tables.Add(new DocumentsDataTable());
		}
		public DocumentStatusDataTable DocumentStatus { get { return ((DocumentStatusDataTable)(this.Tables["DocumentStatus"])); } }
		public DocumentPhaseKindsDataTable DocumentPhaseKinds { get { return ((DocumentPhaseKindsDataTable)(this.Tables["DocumentPhaseKinds"])); } }
		public DocumentApprovalKindsDataTable DocumentApprovalKinds { get { return ((DocumentApprovalKindsDataTable)(this.Tables["DocumentApprovalKinds"])); } }
		public DocumentApprovalPhaseKindsDataTable DocumentApprovalPhaseKinds { get { return ((DocumentApprovalPhaseKindsDataTable)(this.Tables["DocumentApprovalPhaseKinds"])); } }
		public DocumentsDataTable Documents { get { return ((DocumentsDataTable)(this.Tables["Documents"])); } }
		public partial class DocumentTypesDataTable {
			public DocumentTypesDataTable() { this.TableName = TABLE_NAME_DOCUMENT_TYPES; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnSearchName = new global::System.Data.DataColumn("SearchName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSearchName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnValue);
				this.columnGroup = new global::System.Data.DataColumn("Group", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnGroup);
				this.columnSuperTypeID = new global::System.Data.DataColumn("SuperTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSuperTypeID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentTypesDataTable cln = ((DocumentTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnSearchName = base.Columns["SearchName"];
				this.columnValue = base.Columns["Value"];
				this.columnGroup = base.Columns["Group"];
				this.columnSuperTypeID = base.Columns["SuperTypeID"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(DocumentTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentTypesRow(builder); }
		}
		public partial class DocumentTypesRow : global::System.Data.DataRow {
			private DocumentTypesDataTable tableDocumentTypes;
			internal DocumentTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocumentTypes = ((DocumentTypesDataTable)(this.Table)); }
		}
		public partial class DocumentStatusDataTable : global::System.Data.TypedTableBase<DocumentStatusRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DocumentStatusDataTable() { this.TableName = "DocumentStatus"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentStatusDataTable cln = ((DocumentStatusDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DocumentStatusRow this[int index] { get { return ((DocumentStatusRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DocumentStatusRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentStatusRow(builder); }
		}
		public partial class DocumentStatusRow : global::System.Data.DataRow {
			private DocumentStatusDataTable tableDocumentStatus;
			internal DocumentStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocumentStatus = ((DocumentStatusDataTable)(this.Table)); }
		}
		public partial class DocumentPhaseKindsDataTable : global::System.Data.TypedTableBase<DocumentPhaseKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DocumentPhaseKindsDataTable() { this.TableName = "DocumentPhaseKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentPhaseKindsDataTable cln = ((DocumentPhaseKindsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DocumentPhaseKindsRow this[int index] { get { return ((DocumentPhaseKindsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DocumentPhaseKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentPhaseKindsRow(builder); }
		}
		public partial class DocumentPhaseKindsRow : global::System.Data.DataRow {
			private DocumentPhaseKindsDataTable tableDocumentPhaseKinds;
			internal DocumentPhaseKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocumentPhaseKinds = ((DocumentPhaseKindsDataTable)(this.Table)); }
		}
		public partial class DocumentApprovalKindsDataTable : global::System.Data.TypedTableBase<DocumentApprovalKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DocumentApprovalKindsDataTable() { this.TableName = "DocumentApprovalKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentApprovalKindsDataTable cln = ((DocumentApprovalKindsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DocumentApprovalKindsRow this[int index] { get { return ((DocumentApprovalKindsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DocumentApprovalKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentApprovalKindsRow(builder); }
		}
		public partial class DocumentApprovalKindsRow : global::System.Data.DataRow {
			private DocumentApprovalKindsDataTable tableDocumentApprovalKinds;
			internal DocumentApprovalKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocumentApprovalKinds = ((DocumentApprovalKindsDataTable)(this.Table)); }
		}
		public partial class DocumentApprovalPhaseKindsDataTable : global::System.Data.TypedTableBase<DocumentApprovalPhaseKindsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			public DocumentApprovalPhaseKindsDataTable() { this.TableName = "DocumentApprovalPhaseKinds"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentApprovalPhaseKindsDataTable cln = ((DocumentApprovalPhaseKindsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DocumentApprovalPhaseKindsRow this[int index] { get { return ((DocumentApprovalPhaseKindsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DocumentApprovalPhaseKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentApprovalPhaseKindsRow(builder); }
		}
		public partial class DocumentApprovalPhaseKindsRow : global::System.Data.DataRow {
			private DocumentApprovalPhaseKindsDataTable tableDocumentApprovalPhaseKinds;
			internal DocumentApprovalPhaseKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocumentApprovalPhaseKinds = ((DocumentApprovalPhaseKindsDataTable)(this.Table)); }
		}
		public partial class DocumentsDataTable : global::System.Data.TypedTableBase<DocumentsRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnDocumentTypeID;
			public global::System.Data.DataColumn DocumentTypeIDColumn { get { return this.columnDocumentTypeID; } }
			private global::System.Data.DataColumn columnStoragePath;
			public global::System.Data.DataColumn StoragePathColumn { get { return this.columnStoragePath; } }
			public DocumentsDataTable() { this.TableName = "Documents"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnDocumentTypeID = new global::System.Data.DataColumn("DocumentTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnDocumentTypeID);
				this.columnStoragePath = new global::System.Data.DataColumn("StoragePath", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnStoragePath);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DocumentsDataTable cln = ((DocumentsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnDocumentTypeID = base.Columns["DocumentTypeID"];
				this.columnStoragePath = base.Columns["StoragePath"];
			}
			public int Count { get { return this.Rows.Count; } }
			public DocumentsRow this[int index] { get { return ((DocumentsRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(DocumentsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DocumentsRow(builder); }
		}
		public partial class DocumentsRow : global::System.Data.DataRow {
			private DocumentsDataTable tableDocuments;
			internal DocumentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDocuments = ((DocumentsDataTable)(this.Table)); }
			public string StoragePath { get { return ((string)(this[this.tableDocuments.StoragePathColumn])); } set { this[this.tableDocuments.StoragePathColumn] = value; } }
			public bool IsStoragePathNull() { return this.IsNull(this.tableDocuments.StoragePathColumn); }
		}
	}
}
