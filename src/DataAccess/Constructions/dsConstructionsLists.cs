namespace ZenreDor.Building.Constructions {
	/// <summary>Κατάλογοι του συστήματος των κατασκευών.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsConstructionsLists")]
	public partial class dsConstructionsLists : global::System.Data.DataSet {
		public dsConstructionsLists() {
			this.DataSetName = "dsConstructionsLists";
			this.Namespace = "http://tempuri.org/dsConstructionsLists.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new ConstructionElementKindsDataTable());
		}
		public ConstructionElementKindsDataTable ConstructionElementKinds { get { return ((ConstructionElementKindsDataTable)(this.Tables["ConstructionElementKinds"])); } }
		public partial class ConstructionElementKindsDataTable : global::System.Data.TypedTableBase<ConstructionElementKindsRow> {
			public ConstructionElementKindsDataTable() { this.TableName = "ConstructionElementKinds"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(ConstructionElementKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionElementKindsRow(builder); }
		}
		public partial class ConstructionElementKindsRow : global::System.Data.DataRow {
			internal ConstructionElementKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
