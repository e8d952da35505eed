namespace ZenreDor.Building {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBuilding")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsBuilding : global::System.Data.DataSet, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable, global::ZenreDor.Core.Common.ISChanged {
		public const string TABLE_NAME_STANDARD_DEPARTMENTS = "StandardDepartments";
		public global::ZenreDor.Building.dsBuilding.StandardDepartmentsDataTable StandardDepartments {
			get {
				return ((global::ZenreDor.Building.dsBuilding.StandardDepartmentsDataTable)(this.Tables[TABLE_NAME_STANDARD_DEPARTMENTS]));
			}
		}
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class StandardDepartmentsDataTable : global::System.Data.TypedTableBase<StandardDepartmentsRow>, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable {
			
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
			
			private global::System.Data.DataColumn columnWorkforce;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn WorkforceColumn {
				get {
					return this.columnWorkforce;
				}
			}
			
			private global::System.Data.DataColumn columnPrimaryRecNumber;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn PrimaryRecNumberColumn {
				get {
					return this.columnPrimaryRecNumber;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public StandardDepartmentsRow this[int index] {
				get {
					return ((StandardDepartmentsRow)(this.Rows[index]));
				}
			}

            public StandardDepartmentsRow FindByID(int ID) {
				return ((StandardDepartmentsRow)(this.Rows.Find(new object[] {
                            ID})));
			}

            public StandardDepartmentsRow FindByPrimaryRecNumber(int primaryNumber) {
                StandardDepartmentsRow[] depsRows = (StandardDepartmentsRow[])this.Select(string.Format("{0}='{1}'", this.PrimaryRecNumberColumn.ColumnName, primaryNumber), string.Format("{0}", this.RecNumberColumn.ColumnName), System.Data.DataViewRowState.CurrentRows);
                return depsRows.Length > 0 ? depsRows[0] : null;
            }

            public StandardDepartmentsRow[] FindByWorkforce(int departmentNumber) {
                return (StandardDepartmentsRow[])this.Select(string.Format("{0}={1}", this.WorkforceColumn.ColumnName, departmentNumber), string.Format("{0} ASC", this.RecNumberColumn.ColumnName), System.Data.DataViewRowState.CurrentRows);
            }
		}
	}
}
