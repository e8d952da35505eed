namespace ZenreDor.Building.Photos {
	public partial class dsPhotos {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsPhotos() {
			this.DataSetName = "dsPhotos";
			this.Namespace = "http://tempuri.org/dsPhotos.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new PhotoTypesDataTable());
			this.Tables.Add(new PhotosDataTable());
		}
		public PhotosDataTable Photos { get { return ((PhotosDataTable)(this.Tables["Photos"])); } }
		public partial class PhotoTypesDataTable {
			public PhotoTypesDataTable() { this.TableName = TABLE_NAME_PHOTO_TYPES; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnSearchName = new global::System.Data.DataColumn("SearchName", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSearchName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnValue);
				this.columnSpecial = new global::System.Data.DataColumn("Special", typeof(bool), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSpecial);
				this.columnSubSystemID = new global::System.Data.DataColumn("SubSystemID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnSubSystemID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { PhotoTypesDataTable cln = ((PhotoTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnSearchName = base.Columns["SearchName"];
				this.columnValue = base.Columns["Value"];
				this.columnSpecial = base.Columns["Special"];
				this.columnSubSystemID = base.Columns["SubSystemID"];
			}
			public int Count { get { return this.Rows.Count; } }
			protected override global::System.Type GetRowType() { return typeof(PhotoTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PhotoTypesRow(builder); }
		}
		public partial class PhotoTypesRow : global::System.Data.DataRow {
			private PhotoTypesDataTable tablePhotoTypes;
			internal PhotoTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePhotoTypes = ((PhotoTypesDataTable)(this.Table)); }
		}
		public partial class PhotosDataTable : global::System.Data.TypedTableBase<PhotosRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnPhotoTypeID;
			public global::System.Data.DataColumn PhotoTypeIDColumn { get { return this.columnPhotoTypeID; } }
			private global::System.Data.DataColumn columnStoragePath;
			public global::System.Data.DataColumn StoragePathColumn { get { return this.columnStoragePath; } }
			public PhotosDataTable() { this.TableName = "Photos"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnPhotoTypeID = new global::System.Data.DataColumn("PhotoTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnPhotoTypeID);
				this.columnStoragePath = new global::System.Data.DataColumn("StoragePath", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnStoragePath);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { PhotosDataTable cln = ((PhotosDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnPhotoTypeID = base.Columns["PhotoTypeID"];
				this.columnStoragePath = base.Columns["StoragePath"];
			}
			public int Count { get { return this.Rows.Count; } }
			public PhotosRow this[int index] { get { return ((PhotosRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(PhotosRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PhotosRow(builder); }
		}
		public partial class PhotosRow : global::System.Data.DataRow {
			private PhotosDataTable tablePhotos;
			internal PhotosRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePhotos = ((PhotosDataTable)(this.Table)); }
			public string StoragePath { get { return ((string)(this[this.tablePhotos.StoragePathColumn])); } set { this[this.tablePhotos.StoragePathColumn] = value; } }
			public bool IsStoragePathNull() { return this.IsNull(this.tablePhotos.StoragePathColumn); }
		}
	}
}
