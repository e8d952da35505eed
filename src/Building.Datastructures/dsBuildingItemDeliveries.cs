namespace ZenreDor.Building.Construction.Materials {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBuildingItemDeliveries")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Serializable()]
    public partial class dsBuildingItemDeliveries : global::System.Data.DataSet {
        public const string TABLE_NAME_APPLICANT_TYPES = "ApplicantTypes";
		public global::ZenreDor.Building.Construction.Materials.dsBuildingItemDeliveries.ApplicantTypesDataTable ApplicantTypes {
			get {
                return ((global::ZenreDor.Building.Construction.Materials.dsBuildingItemDeliveries.ApplicantTypesDataTable)(this.Tables[TABLE_NAME_APPLICANT_TYPES]));
            }
		}
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class ApplicantTypesDataTable : global::System.Data.TypedTableBase<ApplicantTypesRow> {
			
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
			public global::System.Data.DataColumn AddressColumn {
				get {
					return this.columnAddress;
				}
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
			public global::System.Data.DataColumn TelephoneColumn {
				get {
					return this.columnTelephone;
				}
			}
			
			private global::System.Data.DataColumn columnFax;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn FaxColumn {
				get {
					return this.columnFax;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public ApplicantTypesRow this[int index] {
				get {
					return ((ApplicantTypesRow)(this.Rows[index]));
				}
			}
		}
	}
}
