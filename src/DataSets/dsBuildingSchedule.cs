namespace ZenreDor.Building.Scheduling {
	/// <summary>Χρονοπρογραμματισμός του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsBuildingSchedule")]
	public partial class dsBuildingSchedule : global::System.Data.DataSet {
		public dsBuildingSchedule() {
			this.DataSetName = "dsBuildingSchedule";
			this.Namespace = "http://tempuri.org/dsBuildingSchedule.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
