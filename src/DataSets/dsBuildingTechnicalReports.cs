namespace ZenreDor.Building.TechnicalReports {
	/// <summary>Τεχνικές εκθέσεις του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingTechnicalReports")]
	public partial class dsBuildingTechnicalReports : global::System.Data.DataSet {
		public dsBuildingTechnicalReports() {
			this.DataSetName = "dsBuildingTechnicalReports";
			this.Namespace = "http://tempuri.org/dsBuildingTechnicalReports.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
