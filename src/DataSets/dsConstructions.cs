namespace ZenreDor.Building.Constructions {
	/// <summary>Δεδομένα των κατασκευών του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsConstructions")]
	public partial class dsConstructions : global::System.Data.DataSet {
		public dsConstructions() {
			this.DataSetName = "dsConstructions";
			this.Namespace = "http://tempuri.org/dsConstructions.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
