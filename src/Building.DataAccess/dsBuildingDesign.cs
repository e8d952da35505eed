namespace ZenreDor.Building.Design
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsBuildingDesign")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsBuildingDesign : global::System.Data.DataSet, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable, global::ZenreDor.Core.Common.ISChanged
    {
        public const string TABLE_NAME_DESIGN_OBJECT_KINDS = "DesignObjectKinds";
		public global::ZenreDor.Building.Design.dsBuildingDesign.DesignObjectKindsDataTable DesignObjectKinds
		{
			get
			{
                return ((global::ZenreDor.Building.Design.dsBuildingDesign.DesignObjectKindsDataTable)(this.Tables[TABLE_NAME_DESIGN_OBJECT_KINDS]));
			}
		}
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DesignObjectKindsDataTable : global::System.Data.TypedTableBase<DesignObjectKindsRow>, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable
        {
			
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

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public DesignObjectKindsRow this[int index] {
				get {
					return ((DesignObjectKindsRow)(this.Rows[index]));
				}
			}

			public DesignObjectKindsRow FindByID(int ID)
			{
				return ((DesignObjectKindsRow)(this.Rows.Find(new object[] {ID})));
			}

        }
    }
}
