namespace ZenreDor.Building.Climatic {
	/// <summary>Κλιματικά δεδομένα του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsEnergyBuildingClimatic")]
	public partial class dsEnergyBuildingClimatic : global::System.Data.DataSet {
		public dsEnergyBuildingClimatic() {
			this.DataSetName = "dsEnergyBuildingClimatic";
			this.Namespace = "http://tempuri.org/dsEnergyBuildingClimatic.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
	/// <summary>Κλιματικά δεδομένα συστήματος.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsEnergyBuildingClimaticSystem")]
	public partial class dsEnergyBuildingClimaticSystem : global::System.Data.DataSet {
		public dsEnergyBuildingClimaticSystem() {
			this.DataSetName = "dsEnergyBuildingClimaticSystem";
			this.Namespace = "http://tempuri.org/dsEnergyBuildingClimaticSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
