namespace ZenreDor.Building.Media {
	public partial class dsMedia {
		/// <summary>Creates the DataSet with its tables.</summary>
		public dsMedia() {
			this.DataSetName = "dsMedia";
			this.Namespace = "http://tempuri.org/dsMedia.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new MediaTypesDataTable());
			this.Tables.Add(new MediaDataTable());
		}
		public MediaDataTable Media { get { return ((MediaDataTable)(this.Tables["Media"])); } }
		public partial class MediaTypesDataTable {
			public MediaTypesDataTable() { this.TableName = TABLE_NAME_MEDIA_TYPES; this.InitClass(); }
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
			public override global::System.Data.DataTable Clone() { MediaTypesDataTable cln = ((MediaTypesDataTable)(base.Clone())); cln.InitVars(); return cln; }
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
			protected override global::System.Type GetRowType() { return typeof(MediaTypesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MediaTypesRow(builder); }
		}
		public partial class MediaTypesRow : global::System.Data.DataRow {
			private MediaTypesDataTable tableMediaTypes;
			internal MediaTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMediaTypes = ((MediaTypesDataTable)(this.Table)); }
		}
		public partial class MediaDataTable : global::System.Data.TypedTableBase<MediaRow> {
			private global::System.Data.DataColumn columnID;
			public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
			private global::System.Data.DataColumn columnRecNumber;
			public global::System.Data.DataColumn RecNumberColumn { get { return this.columnRecNumber; } }
			private global::System.Data.DataColumn columnName;
			public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
			private global::System.Data.DataColumn columnMediaTypeID;
			public global::System.Data.DataColumn MediaTypeIDColumn { get { return this.columnMediaTypeID; } }
			private global::System.Data.DataColumn columnStoragePath;
			public global::System.Data.DataColumn StoragePathColumn { get { return this.columnStoragePath; } }
			public MediaDataTable() { this.TableName = "Media"; this.InitClass(); }
			private void InitClass() {
				this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnID);
				this.columnRecNumber = new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnRecNumber);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnName);
				this.columnMediaTypeID = new global::System.Data.DataColumn("MediaTypeID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnMediaTypeID);
				this.columnStoragePath = new global::System.Data.DataColumn("StoragePath", typeof(string), null, global::System.Data.MappingType.Element); base.Columns.Add(this.columnStoragePath);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
				this.columnID.AllowDBNull = false;
				this.columnID.Unique = true;
			}
			public override global::System.Data.DataTable Clone() { MediaDataTable cln = ((MediaDataTable)(base.Clone())); cln.InitVars(); return cln; }
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnRecNumber = base.Columns["RecNumber"];
				this.columnName = base.Columns["Name"];
				this.columnMediaTypeID = base.Columns["MediaTypeID"];
				this.columnStoragePath = base.Columns["StoragePath"];
			}
			public int Count { get { return this.Rows.Count; } }
			public MediaRow this[int index] { get { return ((MediaRow)(this.Rows[index])); } }
			protected override global::System.Type GetRowType() { return typeof(MediaRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MediaRow(builder); }
		}
		public partial class MediaRow : global::System.Data.DataRow {
			private MediaDataTable tableMedia;
			internal MediaRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMedia = ((MediaDataTable)(this.Table)); }
			public string StoragePath { get { return ((string)(this[this.tableMedia.StoragePathColumn])); } set { this[this.tableMedia.StoragePathColumn] = value; } }
			public bool IsStoragePathNull() { return this.IsNull(this.tableMedia.StoragePathColumn); }
		}
	}
}
