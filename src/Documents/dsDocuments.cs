namespace ZenreDor.Building.Documents {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDocuments")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsDocuments : global::System.Data.DataSet, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable, global::ZenreDor.Core.Common.ISChanged {
		public const string TABLE_NAME_DOCUMENT_TYPES = "DocumentTypes";
		public global::ZenreDor.Building.Documents.dsDocuments.DocumentTypesDataTable DocumentTypes {
			get {
                return ((global::ZenreDor.Building.Documents.dsDocuments.DocumentTypesDataTable)(this.Tables[TABLE_NAME_DOCUMENT_TYPES]));
            }
		}
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DocumentTypesDataTable : global::System.Data.TypedTableBase<DocumentTypesRow>, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable {
			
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
			
			private global::System.Data.DataColumn columnSearchName;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn SearchNameColumn {
				get {
					return this.columnSearchName;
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
			
			private global::System.Data.DataColumn columnGroup;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn GroupColumn {
				get {
					return this.columnGroup;
				}
			}
			
			private global::System.Data.DataColumn columnSuperTypeID;
		    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn SuperTypeIDColumn {
				get {
					return this.columnSuperTypeID;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public DocumentTypesRow this[int index] {
				get {
					return ((DocumentTypesRow)(this.Rows[index]));
				}
			}

			public DocumentTypesRow FindByID(int ID) {
				return ((DocumentTypesRow)(this.Rows.Find(new object[] {
							ID})));
			}
		}
	}
}
