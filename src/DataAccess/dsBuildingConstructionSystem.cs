namespace ZenreDor.Building {
	/// <summary>Δεδομένα συστήματος της κατασκευής της οικοδομής.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingConstructionSystem")]
	public partial class dsBuildingConstructionSystem : global::System.Data.DataSet {
		public dsBuildingConstructionSystem() {
			this.DataSetName = "dsBuildingConstructionSystem";
			this.Namespace = "http://tempuri.org/dsBuildingConstructionSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
