namespace ZenreDor.Building.Projects {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBuildingProject")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsBuildingProject : global::System.Data.DataSet, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable, global::ZenreDor.Core.Common.ISChanged {
		public const string TABLE_NAME_APPLICANT_TYPES = "ApplicantTypes";
		public global::ZenreDor.Building.Projects.dsBuildingProject.ApplicantTypesDataTable ApplicantTypes {
			get {
                return ((global::ZenreDor.Building.Projects.dsBuildingProject.ApplicantTypesDataTable)(this.Tables[TABLE_NAME_APPLICANT_TYPES]));
            }
		}
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ApplicantTypesDataTable : global::System.Data.TypedTableBase<ApplicantTypesRow>, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable {
			
			private global::System.Data.DataColumn columnID;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn IDColumn {
				get {
					return this.columnID;
				}
			}
			
			private global::System.Data.DataColumn columnRecNumber;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn RecNumberColumn {
				get {
					return this.columnRecNumber;
				}
			}
			
			private global::System.Data.DataColumn columnName;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn NameColumn {
				get {
					return this.columnName;
				}
			}
			
			private global::System.Data.DataColumn columnValue;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn ValueColumn {
				get {
					return this.columnValue;
				}
			}
			
			private global::System.Data.DataColumn columnAddress;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn AddressColumn
            {
                get { return this.columnAddress;}
			}
			
			private global::System.Data.DataColumn columnSearchAddress;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn SearchAddressColumn {
				get {
					return this.columnSearchAddress;
				}
			}
			
			private global::System.Data.DataColumn columnTelephone;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn TelephoneColumn
            {
                get { return this.columnTelephone;}
			}
			
			private global::System.Data.DataColumn columnFax;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn FaxColumn
            {
                get {return this.columnFax;}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public ApplicantTypesRow this[int index] {
				get {
					return ((ApplicantTypesRow)(this.Rows[index]));
				}
			}

			public ApplicantTypesRow FindByID(int ID) {
				return ((ApplicantTypesRow)(this.Rows.Find(new object[] {
							ID})));
			}
		}
	}
}
