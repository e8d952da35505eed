namespace ZenreDor.Building.Projects.OIS {
	/// <summary>Δεδομένα συστήματος του έργου (OIS).</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingProjectOISSystem")]
	public partial class dsBuildingProjectOISSystem : global::System.Data.DataSet {
		public dsBuildingProjectOISSystem() {
			this.DataSetName = "dsBuildingProjectOISSystem";
			this.Namespace = "http://tempuri.org/dsBuildingProjectOISSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
