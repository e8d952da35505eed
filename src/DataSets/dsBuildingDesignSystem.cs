namespace ZenreDor.Building.Design {
	/// <summary>Δεδομένα συστήματος του σχεδιασμού της οικοδομής.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingDesignSystem")]
	public partial class dsBuildingDesignSystem : global::System.Data.DataSet {
		public dsBuildingDesignSystem() {
			this.DataSetName = "dsBuildingDesignSystem";
			this.Namespace = "http://tempuri.org/dsBuildingDesignSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
