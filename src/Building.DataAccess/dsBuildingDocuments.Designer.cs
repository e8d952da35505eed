namespace ZenreDor.Building.Documents {
	public partial class dsBuildingDocuments {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsBuildingDocuments() {
			this.DataSetName = "dsBuildingDocuments";
			this.Namespace = "http://tempuri.org/dsBuildingDocuments.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new BuildingDocumentTypesDataTable());
		}
		public partial class BuildingDocumentTypesDataTable {
			public BuildingDocumentTypesDataTable() { this.TableName = TABLE_NAME_DOCUMENT_TYPES; this.InitClass(); }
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
			public override global::System.Data.DataTable Clone() { BuildingDocumentTypesDataTable cln = ((BuildingDocumentTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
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
			protected override global::System.Type GetRowType() { return typeof(BuildingDocumentTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BuildingDocumentTypesRow(builder); }
		}
		public partial class BuildingDocumentTypesRow : global::System.Data.DataRow {
			private BuildingDocumentTypesDataTable tableBuildingDocumentTypes;
			internal BuildingDocumentTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableBuildingDocumentTypes = ((BuildingDocumentTypesDataTable)(this.Table)); }
		}
	}
}
