namespace ZenreDor.Building {
	/// <summary>Εμπλουτισμένα έγγραφα του έργου.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsRichDocuments")]
	public partial class dsRichDocuments : global::System.Data.DataSet {
		public dsRichDocuments() {
			this.DataSetName = "dsRichDocuments";
			this.Namespace = "http://tempuri.org/dsRichDocuments.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
	/// <summary>Δεδομένα συστήματος των εμπλουτισμένων εγγράφων.</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("dsRichDocumentsSystem")]
	public partial class dsRichDocumentsSystem : global::System.Data.DataSet {
		public dsRichDocumentsSystem() {
			this.DataSetName = "dsRichDocumentsSystem";
			this.Namespace = "http://tempuri.org/dsRichDocumentsSystem.xsd";
			this.Locale = global::System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
