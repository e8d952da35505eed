namespace ZenreDor.Building.Drawings {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDrawings")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsDrawings : global::System.Data.DataSet, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable, global::ZenreDor.Core.Common.ISChanged {
    
		public const string TABLE_NAME_DRAWING_TYPE_LAYERS = "DrawingTypeLayers";
		public global::ZenreDor.Building.Drawings.dsDrawings.DrawingTypeLayersDataTable DrawingTypeLayers {
			get {
				return ((global::ZenreDor.Building.Drawings.dsDrawings.DrawingTypeLayersDataTable)(this.Tables[TABLE_NAME_DRAWING_TYPE_LAYERS]));
			}
		}
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DrawingTypeLayersDataTable : global::System.Data.TypedTableBase<DrawingTypeLayersRow>, global::ZenreDor.Core.Common.ISEditable, global::ZenreDor.Core.Common.ISSaveFrom, global::ZenreDor.Core.Common.ISSearchable {
			
			private global::System.Data.DataColumn columnDrawingTypeID;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn DrawingTypeIDColumn {
				get {
					return this.columnDrawingTypeID;
				}
			}
			
			private global::System.Data.DataColumn columnTypeLayerID;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public global::System.Data.DataColumn TypeLayerIDColumn {
				get {
					return this.columnTypeLayerID;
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
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
			public DrawingTypeLayersRow this[int index] {
				get {
					return ((DrawingTypeLayersRow)(this.Rows[index]));
				}
			}

			public DrawingTypeLayersRow FindByDrawingTypeIDTypeLayerID(int DrawingTypeID, int TypeLayerID) {
				return ((DrawingTypeLayersRow)(this.Rows.Find(new object[] {
							DrawingTypeID,
							TypeLayerID})));
			}
		}
	}
}
