namespace ZenreDor.Building.Projects {
	public partial class dsBuildingProject {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsBuildingProject() {
			this.DataSetName = "dsBuildingProject";
			this.Namespace = "http://tempuri.org/dsBuildingProject.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new ApplicantTypesDataTable());
			this.Tables.Add(new BuildingLicensesDataTable());
			this.Tables.Add(new ProjectLicensesDataTable());
		}
		public BuildingLicensesDataTable BuildingLicenses { get { return ((BuildingLicensesDataTable)(this.Tables["BuildingLicenses"])); } }
		public ProjectLicensesDataTable ProjectLicenses { get { return ((ProjectLicensesDataTable)(this.Tables["ProjectLicenses"])); } }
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
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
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
		public partial class BuildingLicensesDataTable : global::System.Data.TypedTableBase<BuildingLicensesRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnLicenseKindID;
			public global::System.Data.DataColumn LicenseKindIDColumn { get { return this.columnLicenseKindID; } }
			private global::System.Data.DataColumn columnUrbanPlanningDepartmentName;
			public global::System.Data.DataColumn UrbanPlanningDepartmentNameColumn { get { return this.columnUrbanPlanningDepartmentName; } }
			private global::System.Data.DataColumn columnRegistrationNumber;
			public global::System.Data.DataColumn RegistrationNumberColumn { get { return this.columnRegistrationNumber; } }
			private global::System.Data.DataColumn columnIndex;
			public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
			public BuildingLicensesDataTable() { this.TableName = "BuildingLicenses"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnLicenseKindID = new global::System.Data.DataColumn("LicenseKindID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnLicenseKindID);
				this.columnUrbanPlanningDepartmentName = new global::System.Data.DataColumn("UrbanPlanningDepartmentName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnUrbanPlanningDepartmentName);
				this.columnRegistrationNumber = new global::System.Data.DataColumn("RegistrationNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRegistrationNumber);
				this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIndex);
			}
			public override global::System.Data.DataTable Clone() { BuildingLicensesDataTable cln = ((BuildingLicensesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnLicenseKindID = base.Columns["LicenseKindID"];
				this.columnUrbanPlanningDepartmentName = base.Columns["UrbanPlanningDepartmentName"];
				this.columnRegistrationNumber = base.Columns["RegistrationNumber"];
				this.columnIndex = base.Columns["Index"];
			}
			public int Count { get { return this.Rows.Count; } }
			public BuildingLicensesRow this[int index] { get { return ((BuildingLicensesRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(BuildingLicensesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BuildingLicensesRow(builder); }
		}
		public partial class BuildingLicensesRow : global::System.Data.DataRow {
			private BuildingLicensesDataTable tableBuildingLicenses;
			internal BuildingLicensesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableBuildingLicenses = ((BuildingLicensesDataTable)(this.Table)); }
			public int ID { get { return ((int)(this[this.tableBuildingLicenses.IDColumn])); } set { this[this.tableBuildingLicenses.IDColumn] = value; } }
			public string RecNumber { get { return ((string)(this[this.tableBuildingLicenses.RecNumberColumn])); } set { this[this.tableBuildingLicenses.RecNumberColumn] = value; } }
			public string Name { get { return ((string)(this[this.tableBuildingLicenses.NameColumn])); } set { this[this.tableBuildingLicenses.NameColumn] = value; } }
			public int LicenseKindID { get { return ((int)(this[this.tableBuildingLicenses.LicenseKindIDColumn])); } set { this[this.tableBuildingLicenses.LicenseKindIDColumn] = value; } }
			public string UrbanPlanningDepartmentName { get { return ((string)(this[this.tableBuildingLicenses.UrbanPlanningDepartmentNameColumn])); } set { this[this.tableBuildingLicenses.UrbanPlanningDepartmentNameColumn] = value; } }
			public string RegistrationNumber { get { return ((string)(this[this.tableBuildingLicenses.RegistrationNumberColumn])); } set { this[this.tableBuildingLicenses.RegistrationNumberColumn] = value; } }
			public int Index { get { return ((int)(this[this.tableBuildingLicenses.IndexColumn])); } set { this[this.tableBuildingLicenses.IndexColumn] = value; } }
			public bool IsLicenseKindIDNull() { return this.IsNull(this.tableBuildingLicenses.LicenseKindIDColumn); }
			public bool IsUrbanPlanningDepartmentNameNull() { return this.IsNull(this.tableBuildingLicenses.UrbanPlanningDepartmentNameColumn); }
			public bool IsRegistrationNumberNull() { return this.IsNull(this.tableBuildingLicenses.RegistrationNumberColumn); }
		}
		public partial class ProjectLicensesDataTable : global::System.Data.TypedTableBase<ProjectLicensesRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnLicenseTypeID;
			public global::System.Data.DataColumn LicenseTypeIDColumn { get { return this.columnLicenseTypeID; } }
			private global::System.Data.DataColumn columnLicenseKindID;
			public global::System.Data.DataColumn LicenseKindIDColumn { get { return this.columnLicenseKindID; } }
			private global::System.Data.DataColumn columnUrbanPlanningDepartmentName;
			public global::System.Data.DataColumn UrbanPlanningDepartmentNameColumn { get { return this.columnUrbanPlanningDepartmentName; } }
			private global::System.Data.DataColumn columnRegistrationNumber;
			public global::System.Data.DataColumn RegistrationNumberColumn { get { return this.columnRegistrationNumber; } }
			private global::System.Data.DataColumn columnArea;
			public global::System.Data.DataColumn AreaColumn { get { return this.columnArea; } }
			private global::System.Data.DataColumn columnIndex;
			public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
			public ProjectLicensesDataTable() { this.TableName = "ProjectLicenses"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnLicenseTypeID = new global::System.Data.DataColumn("LicenseTypeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnLicenseTypeID);
				this.columnLicenseKindID = new global::System.Data.DataColumn("LicenseKindID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnLicenseKindID);
				this.columnUrbanPlanningDepartmentName = new global::System.Data.DataColumn("UrbanPlanningDepartmentName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnUrbanPlanningDepartmentName);
				this.columnRegistrationNumber = new global::System.Data.DataColumn("RegistrationNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRegistrationNumber);
				this.columnArea = new global::System.Data.DataColumn("Area", typeof(double), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnArea);
				this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnIndex);
			}
			public override global::System.Data.DataTable Clone() { ProjectLicensesDataTable cln = ((ProjectLicensesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnLicenseTypeID = base.Columns["LicenseTypeID"];
				this.columnLicenseKindID = base.Columns["LicenseKindID"];
				this.columnUrbanPlanningDepartmentName = base.Columns["UrbanPlanningDepartmentName"];
				this.columnRegistrationNumber = base.Columns["RegistrationNumber"];
				this.columnArea = base.Columns["Area"];
				this.columnIndex = base.Columns["Index"];
			}
			public int Count { get { return this.Rows.Count; } }
			public ProjectLicensesRow this[int index] { get { return ((ProjectLicensesRow)(this.Rows[index])); } }
			public ProjectLicensesRow NewProjectLicensesRow() { return ((ProjectLicensesRow)(this.NewRow())); }
			public void AddProjectLicensesRow(ProjectLicensesRow row) { this.Rows.Add(row); }
			protected override global::System.Type GetRowType() { return typeof(ProjectLicensesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProjectLicensesRow(builder); }
		}
		public partial class ProjectLicensesRow : global::System.Data.DataRow {
			private ProjectLicensesDataTable tableProjectLicenses;
			internal ProjectLicensesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableProjectLicenses = ((ProjectLicensesDataTable)(this.Table)); }
			public int ID { get { return ((int)(this[this.tableProjectLicenses.IDColumn])); } set { this[this.tableProjectLicenses.IDColumn] = value; } }
			public string RecNumber { get { return ((string)(this[this.tableProjectLicenses.RecNumberColumn])); } set { this[this.tableProjectLicenses.RecNumberColumn] = value; } }
			public string Name { get { return ((string)(this[this.tableProjectLicenses.NameColumn])); } set { this[this.tableProjectLicenses.NameColumn] = value; } }
			public global::System.Guid LicenseTypeID { get { return ((global::System.Guid)(this[this.tableProjectLicenses.LicenseTypeIDColumn])); } set { this[this.tableProjectLicenses.LicenseTypeIDColumn] = value; } }
			public int LicenseKindID { get { return ((int)(this[this.tableProjectLicenses.LicenseKindIDColumn])); } set { this[this.tableProjectLicenses.LicenseKindIDColumn] = value; } }
			public string UrbanPlanningDepartmentName { get { return ((string)(this[this.tableProjectLicenses.UrbanPlanningDepartmentNameColumn])); } set { this[this.tableProjectLicenses.UrbanPlanningDepartmentNameColumn] = value; } }
			public string RegistrationNumber { get { return ((string)(this[this.tableProjectLicenses.RegistrationNumberColumn])); } set { this[this.tableProjectLicenses.RegistrationNumberColumn] = value; } }
			public double Area { get { return ((double)(this[this.tableProjectLicenses.AreaColumn])); } set { this[this.tableProjectLicenses.AreaColumn] = value; } }
			public int Index { get { return ((int)(this[this.tableProjectLicenses.IndexColumn])); } set { this[this.tableProjectLicenses.IndexColumn] = value; } }
		}
	}
}
