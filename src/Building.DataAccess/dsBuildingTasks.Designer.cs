namespace ZenreDor.Building.Tasks {
	public partial class dsBuildingTasks {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsBuildingTasks() {
			this.DataSetName = "dsBuildingTasks";
			this.Namespace = "http://tempuri.org/dsBuildingTasks.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new ApplicantTypesDataTable());
		}
		public partial class ApplicantTypesDataTable {
			public ApplicantTypesDataTable() { this.TableName = TABLE_NAME_APPLICANT_TYPES; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnValue);
				this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnAddress);
				this.columnSearchAddress = new global::System.Data.DataColumn("SearchAddress", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSearchAddress);
				this.columnTelephone = new global::System.Data.DataColumn("Telephone", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnTelephone);
				this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnFax);
			}
			public override global::System.Data.DataTable Clone() { ApplicantTypesDataTable cln = ((ApplicantTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnValue = base.Columns["Value"];
				this.columnAddress = base.Columns["Address"];
				this.columnSearchAddress = base.Columns["SearchAddress"];
				this.columnTelephone = base.Columns["Telephone"];
				this.columnFax = base.Columns["Fax"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(ApplicantTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicantTypesRow(builder); }
		}
		public partial class ApplicantTypesRow : global::System.Data.DataRow {
			private ApplicantTypesDataTable tableApplicantTypes;
			internal ApplicantTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableApplicantTypes = ((ApplicantTypesDataTable)(this.Table)); }
		}
	}
}
