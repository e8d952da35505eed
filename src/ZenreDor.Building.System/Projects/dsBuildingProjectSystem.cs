namespace ZenreDor.Building.Projects {
	/// <summary>Δεδομένα συστήματος του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingProjectSystem")]
	public partial class dsBuildingProjectSystem : global::System.Data.DataSet {
		public dsBuildingProjectSystem() {
			this.DataSetName = "dsBuildingProjectSystem";
			this.Namespace = "http://tempuri.org/dsBuildingProjectSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
	/// <summary>Δεδομένα συστήματος του έργου (Domisi).</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingProjectDomisiSystem")]
	public partial class dsBuildingProjectDomisiSystem : global::System.Data.DataSet {
		public dsBuildingProjectDomisiSystem() {
			this.DataSetName = "dsBuildingProjectDomisiSystem";
			this.Namespace = "http://tempuri.org/dsBuildingProjectDomisiSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
