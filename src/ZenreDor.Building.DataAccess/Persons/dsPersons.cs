namespace ZenreDor.Building.Persons {
	/// <summary>Πρόσωπα, επαφές, ρόλοι και οι κατάλογοί τους.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsPersons")]
	public partial class dsPersons : global::System.Data.DataSet {
		public dsPersons() {
			this.DataSetName = "dsPersons";
			this.Namespace = "http://tempuri.org/dsPersons.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
			this.Tables.Add(new SexesDataTable());
			this.Tables.Add(new NationalitiesDataTable());
			this.Tables.Add(new FamilyStatusesDataTable());
			this.Tables.Add(new OccupationsDataTable());
			this.Tables.Add(new PersonContactKindsDataTable());
			this.Tables.Add(new PersonRoleKindsDataTable());
			this.Tables.Add(new PersonsDataTable());
			this.Tables.Add(new PersonContactsDataTable());
			this.Tables.Add(new PersonRolesDataTable());
		}
		public SexesDataTable Sexes { get { return ((SexesDataTable)(this.Tables["Sexes"])); } }
		public NationalitiesDataTable Nationalities { get { return ((NationalitiesDataTable)(this.Tables["Nationalities"])); } }
		public FamilyStatusesDataTable FamilyStatuses { get { return ((FamilyStatusesDataTable)(this.Tables["FamilyStatuses"])); } }
		public OccupationsDataTable Occupations { get { return ((OccupationsDataTable)(this.Tables["Occupations"])); } }
		public PersonContactKindsDataTable PersonContactKinds { get { return ((PersonContactKindsDataTable)(this.Tables["PersonContactKinds"])); } }
		public PersonRoleKindsDataTable PersonRoleKinds { get { return ((PersonRoleKindsDataTable)(this.Tables["PersonRoleKinds"])); } }
		public PersonsDataTable Persons { get { return ((PersonsDataTable)(this.Tables["Persons"])); } }
		public PersonContactsDataTable PersonContacts { get { return ((PersonContactsDataTable)(this.Tables["PersonContacts"])); } }
		public PersonRolesDataTable PersonRoles { get { return ((PersonRolesDataTable)(this.Tables["PersonRoles"])); } }
		public partial class SexesDataTable : global::System.Data.TypedTableBase<SexesRow> {
			public SexesDataTable() { this.TableName = "Sexes"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(SexesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SexesRow(builder); }
		}
		public partial class SexesRow : global::System.Data.DataRow {
			internal SexesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class NationalitiesDataTable : global::System.Data.TypedTableBase<NationalitiesRow> {
			public NationalitiesDataTable() { this.TableName = "Nationalities"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(NationalitiesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new NationalitiesRow(builder); }
		}
		public partial class NationalitiesRow : global::System.Data.DataRow {
			internal NationalitiesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class FamilyStatusesDataTable : global::System.Data.TypedTableBase<FamilyStatusesRow> {
			public FamilyStatusesDataTable() { this.TableName = "FamilyStatuses"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(FamilyStatusesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FamilyStatusesRow(builder); }
		}
		public partial class FamilyStatusesRow : global::System.Data.DataRow {
			internal FamilyStatusesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class OccupationsDataTable : global::System.Data.TypedTableBase<OccupationsRow> {
			public OccupationsDataTable() { this.TableName = "Occupations"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(OccupationsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OccupationsRow(builder); }
		}
		public partial class OccupationsRow : global::System.Data.DataRow {
			internal OccupationsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class PersonContactKindsDataTable : global::System.Data.TypedTableBase<PersonContactKindsRow> {
			public PersonContactKindsDataTable() { this.TableName = "PersonContactKinds"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(PersonContactKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PersonContactKindsRow(builder); }
		}
		public partial class PersonContactKindsRow : global::System.Data.DataRow {
			internal PersonContactKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class PersonRoleKindsDataTable : global::System.Data.TypedTableBase<PersonRoleKindsRow> {
			public PersonRoleKindsDataTable() { this.TableName = "PersonRoleKinds"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(PersonRoleKindsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PersonRoleKindsRow(builder); }
		}
		public partial class PersonRoleKindsRow : global::System.Data.DataRow {
			internal PersonRoleKindsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class PersonsDataTable : global::System.Data.TypedTableBase<PersonsRow> {
			public PersonsDataTable() { this.TableName = "Persons"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("SexID", typeof(int), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("NationalityID", typeof(int), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("FamilyStatusID", typeof(int), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("OccupationID", typeof(int), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(PersonsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PersonsRow(builder); }
		}
		public partial class PersonsRow : global::System.Data.DataRow {
			internal PersonsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class PersonContactsDataTable : global::System.Data.TypedTableBase<PersonContactsRow> {
			public PersonContactsDataTable() { this.TableName = "PersonContacts"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("PersonID", typeof(int), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("PersonContactKindID", typeof(int), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(PersonContactsRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PersonContactsRow(builder); }
		}
		public partial class PersonContactsRow : global::System.Data.DataRow {
			internal PersonContactsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
		public partial class PersonRolesDataTable : global::System.Data.TypedTableBase<PersonRolesRow> {
			public PersonRolesDataTable() { this.TableName = "PersonRoles"; this.InitClass(); }
			private void InitClass() {
				global::System.Data.DataColumn columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element); base.Columns.Add(columnID);
				base.Columns.Add(new global::System.Data.DataColumn("RecNumber", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("PersonID", typeof(int), null, global::System.Data.MappingType.Element));
				base.Columns.Add(new global::System.Data.DataColumn("PersonRoleKindID", typeof(int), null, global::System.Data.MappingType.Element));
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { columnID }, true));
				columnID.AllowDBNull = false;
				columnID.Unique = true;
			}
			protected override global::System.Type GetRowType() { return typeof(PersonRolesRow); }
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PersonRolesRow(builder); }
		}
		public partial class PersonRolesRow : global::System.Data.DataRow {
			internal PersonRolesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
		}
	}
}
