namespace ZenreDor.Building.Solutions {
	/// <summary>Στοιχεία του τεύχους (solution) και των έργων του.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsSolutionInfo")]
	public partial class dsSolutionInfo : global::System.Data.DataSet {
		public dsSolutionInfo() {
			this.DataSetName = "dsSolutionInfo";
			this.Namespace = "http://tempuri.org/dsSolutionInfo.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new SolutionDataTable());
			this.Tables.Add(new SolutionsDataTable());
			this.Tables.Add(new ProjectsDataTable());
		}
		public SolutionDataTable Solution { get { return ((SolutionDataTable)(this.Tables["Solution"])); } }
		public SolutionsDataTable Solutions { get { return ((SolutionsDataTable)(this.Tables["Solutions"])); } }
		public ProjectsDataTable Projects { get { return ((ProjectsDataTable)(this.Tables["Projects"])); } }
		public partial class SolutionDataTable : global::System.Data.TypedTableBase<SolutionRow> {
			public SolutionDataTable() { this.TableName = "Solution"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(SolutionRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SolutionRow(builder); }
		}
		public partial class SolutionRow : global::System.Data.DataRow {
			internal SolutionRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class SolutionsDataTable : global::System.Data.TypedTableBase<SolutionsRow> {
			public SolutionsDataTable() { this.TableName = "Solutions"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(SolutionsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SolutionsRow(builder); }
		}
		public partial class SolutionsRow : global::System.Data.DataRow {
			internal SolutionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ProjectsDataTable : global::System.Data.TypedTableBase<ProjectsRow> {
			public ProjectsDataTable() { this.TableName = "Projects"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ProjectsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProjectsRow(builder); }
		}
		public partial class ProjectsRow : global::System.Data.DataRow {
			internal ProjectsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
