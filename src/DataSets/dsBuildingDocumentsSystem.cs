namespace ZenreDor.Building.Documents {
	/// <summary>Δεδομένα συστήματος των εγγράφων της οικοδομής.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingDocumentsSystem")]
	public partial class dsBuildingDocumentsSystem : global::System.Data.DataSet {
		public dsBuildingDocumentsSystem() {
			this.DataSetName = "dsBuildingDocumentsSystem";
			this.Namespace = "http://tempuri.org/dsBuildingDocumentsSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
