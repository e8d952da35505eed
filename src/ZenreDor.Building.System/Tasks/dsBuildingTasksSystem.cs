namespace ZenreDor.Building.Tasks {
	/// <summary>Δεδομένα συστήματος των εργασιών.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingTasksSystem")]
	public partial class dsBuildingTasksSystem : global::System.Data.DataSet {
		public dsBuildingTasksSystem() {
			this.DataSetName = "dsBuildingTasksSystem";
			this.Namespace = "http://tempuri.org/dsBuildingTasksSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
