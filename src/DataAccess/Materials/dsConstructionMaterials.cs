namespace ZenreDor.Building.Constructions.Materials {
	/// <summary>Υλικά κατασκευών και οι κατάλογοί τους.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsConstructionMaterials")]
	public partial class dsConstructionMaterials : global::System.Data.DataSet {
		public dsConstructionMaterials() {
			this.DataSetName = "dsConstructionMaterials";
			this.Namespace = "http://tempuri.org/dsConstructionMaterials.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new BuildingMaterialCategoriesDataTable());
			this.Tables.Add(new ConstructionMaterialCategoriesDataTable());
			this.Tables.Add(new ConstructionMaterialCategoriesTOTEE1DataTable());
			this.Tables.Add(new ConstructionMaterialCategoriesTOTEE2DataTable());
			this.Tables.Add(new ConstructionMaterialCategoriesTOTEE3DataTable());
			this.Tables.Add(new ConstructionMaterialCategoriesTOTEE4DataTable());
			this.Tables.Add(new ConstructionHatchesDataTable());
			this.Tables.Add(new ConstructionMaterialsDataTable());
			this.Tables.Add(new ConstructionMaterialSimilarsDataTable());
			this.Tables.Add(new ConstructionMaterialSuppliersDataTable());
			this.Tables.Add(new ConstructionMaterialDocumentsDataTable());
			this.Tables.Add(new ConstructionMaterialMediasDataTable());
			this.Tables.Add(new ConstructionMaterialPicturesDataTable());
		}
		public BuildingMaterialCategoriesDataTable BuildingMaterialCategories { get { return ((BuildingMaterialCategoriesDataTable)(this.Tables["BuildingMaterialCategories"])); } }
		public ConstructionMaterialCategoriesDataTable ConstructionMaterialCategories { get { return ((ConstructionMaterialCategoriesDataTable)(this.Tables["ConstructionMaterialCategories"])); } }
		public ConstructionMaterialCategoriesTOTEE1DataTable ConstructionMaterialCategoriesTOTEE1 { get { return ((ConstructionMaterialCategoriesTOTEE1DataTable)(this.Tables["ConstructionMaterialCategoriesTOTEE1"])); } }
		public ConstructionMaterialCategoriesTOTEE2DataTable ConstructionMaterialCategoriesTOTEE2 { get { return ((ConstructionMaterialCategoriesTOTEE2DataTable)(this.Tables["ConstructionMaterialCategoriesTOTEE2"])); } }
		public ConstructionMaterialCategoriesTOTEE3DataTable ConstructionMaterialCategoriesTOTEE3 { get { return ((ConstructionMaterialCategoriesTOTEE3DataTable)(this.Tables["ConstructionMaterialCategoriesTOTEE3"])); } }
		public ConstructionMaterialCategoriesTOTEE4DataTable ConstructionMaterialCategoriesTOTEE4 { get { return ((ConstructionMaterialCategoriesTOTEE4DataTable)(this.Tables["ConstructionMaterialCategoriesTOTEE4"])); } }
		public ConstructionHatchesDataTable ConstructionHatches { get { return ((ConstructionHatchesDataTable)(this.Tables["ConstructionHatches"])); } }
		public ConstructionMaterialsDataTable ConstructionMaterials { get { return ((ConstructionMaterialsDataTable)(this.Tables["ConstructionMaterials"])); } }
		public ConstructionMaterialSimilarsDataTable ConstructionMaterialSimilars { get { return ((ConstructionMaterialSimilarsDataTable)(this.Tables["ConstructionMaterialSimilars"])); } }
		public ConstructionMaterialSuppliersDataTable ConstructionMaterialSuppliers { get { return ((ConstructionMaterialSuppliersDataTable)(this.Tables["ConstructionMaterialSuppliers"])); } }
		public ConstructionMaterialDocumentsDataTable ConstructionMaterialDocuments { get { return ((ConstructionMaterialDocumentsDataTable)(this.Tables["ConstructionMaterialDocuments"])); } }
		public ConstructionMaterialMediasDataTable ConstructionMaterialMedias { get { return ((ConstructionMaterialMediasDataTable)(this.Tables["ConstructionMaterialMedias"])); } }
		public ConstructionMaterialPicturesDataTable ConstructionMaterialPictures { get { return ((ConstructionMaterialPicturesDataTable)(this.Tables["ConstructionMaterialPictures"])); } }
		public partial class BuildingMaterialCategoriesDataTable : global::System.Data.TypedTableBase<BuildingMaterialCategoriesRow> {
			public BuildingMaterialCategoriesDataTable() { this.TableName = "BuildingMaterialCategories"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(BuildingMaterialCategoriesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BuildingMaterialCategoriesRow(builder); }
		}
		public partial class BuildingMaterialCategoriesRow : global::System.Data.DataRow {
			internal BuildingMaterialCategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialCategoriesDataTable : global::System.Data.TypedTableBase<ConstructionMaterialCategoriesRow> {
			public ConstructionMaterialCategoriesDataTable() { this.TableName = "ConstructionMaterialCategories"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialCategoriesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialCategoriesRow(builder); }
		}
		public partial class ConstructionMaterialCategoriesRow : global::System.Data.DataRow {
			internal ConstructionMaterialCategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialCategoriesTOTEE1DataTable : global::System.Data.TypedTableBase<ConstructionMaterialCategoriesTOTEE1Row> {
			public ConstructionMaterialCategoriesTOTEE1DataTable() { this.TableName = "ConstructionMaterialCategoriesTOTEE1"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialCategoriesTOTEE1Row); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialCategoriesTOTEE1Row(builder); }
		}
		public partial class ConstructionMaterialCategoriesTOTEE1Row : global::System.Data.DataRow {
			internal ConstructionMaterialCategoriesTOTEE1Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialCategoriesTOTEE2DataTable : global::System.Data.TypedTableBase<ConstructionMaterialCategoriesTOTEE2Row> {
			public ConstructionMaterialCategoriesTOTEE2DataTable() { this.TableName = "ConstructionMaterialCategoriesTOTEE2"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialCategoriesTOTEE2Row); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialCategoriesTOTEE2Row(builder); }
		}
		public partial class ConstructionMaterialCategoriesTOTEE2Row : global::System.Data.DataRow {
			internal ConstructionMaterialCategoriesTOTEE2Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialCategoriesTOTEE3DataTable : global::System.Data.TypedTableBase<ConstructionMaterialCategoriesTOTEE3Row> {
			public ConstructionMaterialCategoriesTOTEE3DataTable() { this.TableName = "ConstructionMaterialCategoriesTOTEE3"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialCategoriesTOTEE3Row); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialCategoriesTOTEE3Row(builder); }
		}
		public partial class ConstructionMaterialCategoriesTOTEE3Row : global::System.Data.DataRow {
			internal ConstructionMaterialCategoriesTOTEE3Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialCategoriesTOTEE4DataTable : global::System.Data.TypedTableBase<ConstructionMaterialCategoriesTOTEE4Row> {
			public ConstructionMaterialCategoriesTOTEE4DataTable() { this.TableName = "ConstructionMaterialCategoriesTOTEE4"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialCategoriesTOTEE4Row); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialCategoriesTOTEE4Row(builder); }
		}
		public partial class ConstructionMaterialCategoriesTOTEE4Row : global::System.Data.DataRow {
			internal ConstructionMaterialCategoriesTOTEE4Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionHatchesDataTable : global::System.Data.TypedTableBase<ConstructionHatchesRow> {
			public ConstructionHatchesDataTable() { this.TableName = "ConstructionHatches"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionHatchesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionHatchesRow(builder); }
		}
		public partial class ConstructionHatchesRow : global::System.Data.DataRow {
			internal ConstructionHatchesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialsDataTable : global::System.Data.TypedTableBase<ConstructionMaterialsRow> {
			public ConstructionMaterialsDataTable() { this.TableName = "ConstructionMaterials"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialsRow(builder); }
		}
		public partial class ConstructionMaterialsRow : global::System.Data.DataRow {
			internal ConstructionMaterialsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialSimilarsDataTable : global::System.Data.TypedTableBase<ConstructionMaterialSimilarsRow> {
			public ConstructionMaterialSimilarsDataTable() { this.TableName = "ConstructionMaterialSimilars"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialSimilarsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialSimilarsRow(builder); }
		}
		public partial class ConstructionMaterialSimilarsRow : global::System.Data.DataRow {
			internal ConstructionMaterialSimilarsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialSuppliersDataTable : global::System.Data.TypedTableBase<ConstructionMaterialSuppliersRow> {
			public ConstructionMaterialSuppliersDataTable() { this.TableName = "ConstructionMaterialSuppliers"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialSuppliersRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialSuppliersRow(builder); }
		}
		public partial class ConstructionMaterialSuppliersRow : global::System.Data.DataRow {
			internal ConstructionMaterialSuppliersRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialDocumentsDataTable : global::System.Data.TypedTableBase<ConstructionMaterialDocumentsRow> {
			public ConstructionMaterialDocumentsDataTable() { this.TableName = "ConstructionMaterialDocuments"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialDocumentsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialDocumentsRow(builder); }
		}
		public partial class ConstructionMaterialDocumentsRow : global::System.Data.DataRow {
			internal ConstructionMaterialDocumentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialMediasDataTable : global::System.Data.TypedTableBase<ConstructionMaterialMediasRow> {
			public ConstructionMaterialMediasDataTable() { this.TableName = "ConstructionMaterialMedias"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialMediasRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialMediasRow(builder); }
		}
		public partial class ConstructionMaterialMediasRow : global::System.Data.DataRow {
			internal ConstructionMaterialMediasRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class ConstructionMaterialPicturesDataTable : global::System.Data.TypedTableBase<ConstructionMaterialPicturesRow> {
			public ConstructionMaterialPicturesDataTable() { this.TableName = "ConstructionMaterialPictures"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SystemRecord", typeof(bool), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(ConstructionMaterialPicturesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ConstructionMaterialPicturesRow(builder); }
		}
		public partial class ConstructionMaterialPicturesRow : global::System.Data.DataRow {
			internal ConstructionMaterialPicturesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
