namespace ZenreDor.Building {
	/// <summary>Μάσκες των κωδικών (RecNumber) ανά DataSet, πίνακα και στήλη.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsMasksSystem")]
	public partial class dsMasksSystem : global::System.Data.DataSet {
		public dsMasksSystem() {
			this.DataSetName = "dsMasksSystem";
			this.Namespace = "http://tempuri.org/dsMasksSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new MasksDataTable());
		}
		public MasksDataTable Masks { get { return ((MasksDataTable)(this.Tables["Masks"])); } }
		public partial class MasksDataTable : global::System.Data.TypedTableBase<MasksRow> {
			public MasksDataTable() { this.TableName = "Masks"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("DataSchemaName", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("DataTableName", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("DataColumnName", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Mask", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("MaskNumber", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(MasksRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MasksRow(builder); }
		}
		public partial class MasksRow : global::System.Data.DataRow {
			internal MasksRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
