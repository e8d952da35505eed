namespace ZenreDor.Building {
	public partial class dsBuilding {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsBuilding() {
			this.DataSetName = "dsBuilding";
			this.Namespace = "http://tempuri.org/dsBuilding.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new StandardDepartmentsDataTable());
		}
		public partial class StandardDepartmentsDataTable {
			public StandardDepartmentsDataTable() { this.TableName = TABLE_NAME_STANDARD_DEPARTMENTS; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnValue);
				this.columnWorkforce = new global::System.Data.DataColumn("Workforce", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnWorkforce);
				this.columnPrimaryRecNumber = new global::System.Data.DataColumn("PrimaryRecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnPrimaryRecNumber);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { StandardDepartmentsDataTable cln = ((StandardDepartmentsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnValue = base.Columns["Value"];
				this.columnWorkforce = base.Columns["Workforce"];
				this.columnPrimaryRecNumber = base.Columns["PrimaryRecNumber"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(StandardDepartmentsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StandardDepartmentsRow(builder); }
		}
		public partial class StandardDepartmentsRow : global::System.Data.DataRow {
			private StandardDepartmentsDataTable tableStandardDepartments;
			internal StandardDepartmentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableStandardDepartments = ((StandardDepartmentsDataTable)(this.Table)); }
		}
	}
}
