namespace ZenreDor.Building.Drawings {
	/// <summary>
	/// System (program) lists of the drawings: the lists of dsDrawings with the same schema, plus the text styles.
	/// </summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsDrawingsSystem")]
	public partial class dsDrawingsSystem : global::System.Data.DataSet {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsDrawingsSystem() {
			this.DataSetName = "dsDrawingsSystem";
			this.Namespace = "http://tempuri.org/dsDrawingsSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new DrawingTypesDataTable());
			this.Tables.Add(new DrawingKindsDataTable());
			this.Tables.Add(new DrawingTypeLayersDataTable());
			this.Tables.Add(new DrawingAutoCADVersionsDataTable());
			this.Tables.Add(new DrawingPapersDataTable());
			this.Tables.Add(new DrawingScalesDataTable());
			this.Tables.Add(new DrawingTextStylesDataTable());
			this.Tables.Add(new DrawingLayerTextStylesDataTable());
		}
		public DrawingTypesDataTable DrawingTypes { get { return ((DrawingTypesDataTable)(this.Tables["DrawingTypes"])); } }
		public DrawingKindsDataTable DrawingKinds { get { return ((DrawingKindsDataTable)(this.Tables["DrawingKinds"])); } }
		public DrawingTypeLayersDataTable DrawingTypeLayers { get { return ((DrawingTypeLayersDataTable)(this.Tables["DrawingTypeLayers"])); } }
		public DrawingAutoCADVersionsDataTable DrawingAutoCADVersions { get { return ((DrawingAutoCADVersionsDataTable)(this.Tables["DrawingAutoCADVersions"])); } }
		public DrawingPapersDataTable DrawingPapers { get { return ((DrawingPapersDataTable)(this.Tables["DrawingPapers"])); } }
		public DrawingScalesDataTable DrawingScales { get { return ((DrawingScalesDataTable)(this.Tables["DrawingScales"])); } }
		public DrawingTextStylesDataTable DrawingTextStyles { get { return ((DrawingTextStylesDataTable)(this.Tables["DrawingTextStyles"])); } }
		public DrawingLayerTextStylesDataTable DrawingLayerTextStyles { get { return ((DrawingLayerTextStylesDataTable)(this.Tables["DrawingLayerTextStyles"])); } }

		/// <summary>
		/// Names the table and adds its columns: the first <paramref name="keys"/> are int and form the primary key, the rest are strings.
		/// </summary>
		private static void initTable(global::System.Data.DataTable table, string tableName, int keys, params string[] columns) {
			global::System.Data.DataColumn[] key = new global::System.Data.DataColumn[keys];
			table.TableName = tableName;
			for (int i = 0; i < columns.Length; i++) {
				global::System.Data.DataColumn column = new global::System.Data.DataColumn(columns[i], (i < keys) ? typeof(int) : typeof(string), null, global::System.Data.MappingType.Element);
				table.Columns.Add(column);
				if (i < keys) {
					key[i] = column;
					column.AllowDBNull = false;
				}
			}
			table.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", key, true));
		}

		public class DrawingTypesDataTable : global::System.Data.TypedTableBase<DrawingTypesRow> {
			public DrawingTypesDataTable() { initTable(this, "DrawingTypes", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingTypesRow(builder); }
		}
		public class DrawingTypesRow : global::System.Data.DataRow { internal DrawingTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingKindsDataTable : global::System.Data.TypedTableBase<DrawingKindsRow> {
			public DrawingKindsDataTable() { initTable(this, "DrawingKinds", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingKindsRow(builder); }
		}
		public class DrawingKindsRow : global::System.Data.DataRow { internal DrawingKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingTypeLayersDataTable : global::System.Data.TypedTableBase<DrawingTypeLayersRow> {
			public DrawingTypeLayersDataTable() { initTable(this, "DrawingTypeLayers", 2, "DrawingTypeID", "TypeLayerID", "Name", "Value"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingTypeLayersRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingTypeLayersRow(builder); }
		}
		public class DrawingTypeLayersRow : global::System.Data.DataRow { internal DrawingTypeLayersRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingAutoCADVersionsDataTable : global::System.Data.TypedTableBase<DrawingAutoCADVersionsRow> {
			public DrawingAutoCADVersionsDataTable() { initTable(this, "DrawingAutoCADVersions", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingAutoCADVersionsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingAutoCADVersionsRow(builder); }
		}
		public class DrawingAutoCADVersionsRow : global::System.Data.DataRow { internal DrawingAutoCADVersionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingPapersDataTable : global::System.Data.TypedTableBase<DrawingPapersRow> {
			public DrawingPapersDataTable() { initTable(this, "DrawingPapers", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingPapersRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingPapersRow(builder); }
		}
		public class DrawingPapersRow : global::System.Data.DataRow { internal DrawingPapersRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingScalesDataTable : global::System.Data.TypedTableBase<DrawingScalesRow> {
			public DrawingScalesDataTable() { initTable(this, "DrawingScales", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingScalesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingScalesRow(builder); }
		}
		public class DrawingScalesRow : global::System.Data.DataRow { internal DrawingScalesRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingTextStylesDataTable : global::System.Data.TypedTableBase<DrawingTextStylesRow> {
			public DrawingTextStylesDataTable() { initTable(this, "DrawingTextStyles", 1, "ID", "RecNumber", "Name"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingTextStylesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingTextStylesRow(builder); }
		}
		public class DrawingTextStylesRow : global::System.Data.DataRow { internal DrawingTextStylesRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }

		public class DrawingLayerTextStylesDataTable : global::System.Data.TypedTableBase<DrawingLayerTextStylesRow> {
			public DrawingLayerTextStylesDataTable() { initTable(this, "DrawingLayerTextStyles", 1, "ID"); }
			protected override global::System.Type GetRowType() { return typeof(DrawingLayerTextStylesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DrawingLayerTextStylesRow(builder); }
		}
		public class DrawingLayerTextStylesRow : global::System.Data.DataRow { internal DrawingLayerTextStylesRow(global::System.Data.DataRowBuilder rb) : base(rb) { } }
	}
}
