namespace ZenreDor.Building.Documents.Fields {
	/// <summary>Πεδία των σχημάτων των εγγράφων.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsSchemaFields")]
	public partial class dsSchemaFields : global::System.Data.DataSet {
		public dsSchemaFields() {
			this.DataSetName = "dsSchemaFields";
			this.Namespace = "http://tempuri.org/dsSchemaFields.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
