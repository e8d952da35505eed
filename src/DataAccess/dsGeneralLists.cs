namespace ZenreDor.Building {
	/// <summary>Γενικοί κατάλογοι του συστήματος.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsGeneralLists")]
	public partial class dsGeneralLists : global::System.Data.DataSet {
		public dsGeneralLists() {
			this.DataSetName = "dsGeneralLists";
			this.Namespace = "http://tempuri.org/dsGeneralLists.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new GeographicalRegionsDataTable());
		}
		public GeographicalRegionsDataTable GeographicalRegions { get { return ((GeographicalRegionsDataTable)(this.Tables["GeographicalRegions"])); } }
		public partial class GeographicalRegionsDataTable : global::System.Data.TypedTableBase<GeographicalRegionsRow> {
			public GeographicalRegionsDataTable() { this.TableName = "GeographicalRegions"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(GeographicalRegionsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GeographicalRegionsRow(builder); }
		}
		public partial class GeographicalRegionsRow : global::System.Data.DataRow {
			internal GeographicalRegionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
