using System.Windows.Forms;

using ZenreDor.Building;
using ZenreDor.Framework.ApplicationSystem;
using ZenreDor.Building.DataAccess;
using ZenreDor.Building.Drawings;
using ZenreDor.Data.DbHelper;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace ZenreDor.Building.Documents.DataAccess
{
    public class RichDocumentsSystemDA : BuildingSystemBaseDA
    {
        #region constants

        public const string DATASOURCE_FILENAME = @"[data]\databases\building\richDocumentsData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.0";

        #endregion

        #region constructor (1)

        public RichDocumentsSystemDA()
        {
        }

        #endregion

        #region public methods (load and update from/to system data file)

        public dsRichDocumentsSystem SelectSystemData(dsRichDocumentsSystem data)
        {
            return (dsRichDocumentsSystem)selectData(data, DATASOURCE_FILENAME);
        }

        public dsRichDocumentsSystem UpdateSystemData(dsRichDocumentsSystem data)
        {
            update(data, DATASOURCE_FILENAME);
            return data;
        }

        #endregion

        #region protected methods

        protected override string getProgramKeyName()
        {
            return MyApplicationContext.Instance.ApplicationInfo.ProgKey;
        }

        protected override string getDataVersion()
        {
            return DATASOURCE_VERSION;
        }

        protected override string getDataOriginalFileName()
        {
            return DATASOURCE_FILENAME;
        }

        protected override bool deleteRequired()
        {
            return true;
        }

        #endregion

    }
}
