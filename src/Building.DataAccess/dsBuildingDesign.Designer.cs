namespace ZenreDor.Building.Design {
	public partial class dsBuildingDesign {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsBuildingDesign() {
			this.DataSetName = "dsBuildingDesign";
			this.Namespace = "http://tempuri.org/dsBuildingDesign.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new DesignObjectKindsDataTable());
		}
		public partial class DesignObjectKindsDataTable {
			public DesignObjectKindsDataTable() { this.TableName = TABLE_NAME_DESIGN_OBJECT_KINDS; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { DesignObjectKindsDataTable cln = ((DesignObjectKindsDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(DesignObjectKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DesignObjectKindsRow(builder); }
		}
		public partial class DesignObjectKindsRow : global::System.Data.DataRow {
			private DesignObjectKindsDataTable tableDesignObjectKinds;
			internal DesignObjectKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDesignObjectKinds = ((DesignObjectKindsDataTable)(this.Table)); }
		}
	}
}
