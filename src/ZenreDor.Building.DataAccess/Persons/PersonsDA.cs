using System;
using ZenreDor.Building.DataAccess;

namespace ZenreDor.Building.Persons
{
    public class PersonsDA : BuildingSystemBaseDA
    {
        #region Queries

        private const string QUERYNAME_PERSONS_SELECT = "qryPersons";
        private const string QUERYNAME_PERSON_CONTACTS_SELECT = "qryPersonContacts";
        private const string QUERYNAME_PERSON_CONTACT_KINDS_SELECT = "qryPersonContactKinds";
        private const string QUERYNAME_PERSON_ROLES_SELECT = "qryPersonRoles";
        private const string QUERYNAME_PERSON_ROLE_KINDS_SELECT = "qryPersonRoleKinds";
        private const string QUERYNAME_FAMILY_STATUSES_SELECT = "qryFamilyStatuses";
        private const string QUERYNAME_NATIONALITIES_SELECT = "qryNationalities";
        private const string QUERYNAME_OCCUPATIONS_SELECT = "qryOccupations";
        private const string QUERYNAME_SEXES_SELECT = "qrySexes";
        private const string QUERYNAME_PERSONS_UPDATE = "qryPersons_Update";

        #endregion

        public const string DATASOURCE_FILENAME = @"[data]\databases\Building\personsData.ctdatabase";
        public const string DATASOURCE_VERSION = "1.002";

        public PersonsDA()
            : base()
        {
        }

        #region Select

        public dsPersons SelectSystemData(dsPersons data)
        {
            checkSystemDatabaseByDataQuery(QUERYNAME_PERSONS_SELECT);
            SelectSystemData(data.PersonContactKinds);
            SelectSystemData(data.PersonRoleKinds);
            SelectSystemData(data.FamilyStatuses);
            SelectSystemData(data.Nationalities);
            SelectSystemData(data.Occupations);
            SelectSystemData(data.Sexes);
            SelectSystemData(data.Persons);
            SelectSystemData(data.PersonContacts);
            SelectSystemData(data.PersonRoles);
            return data;
        }

        public dsPersons.SexesDataTable SelectSystemData(dsPersons.SexesDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.Sexes;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_SEXES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_SEXES_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.NationalitiesDataTable SelectSystemData(dsPersons.NationalitiesDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.Nationalities;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_NATIONALITIES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_NATIONALITIES_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.FamilyStatusesDataTable SelectSystemData(dsPersons.FamilyStatusesDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.FamilyStatuses;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_FAMILY_STATUSES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_FAMILY_STATUSES_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.OccupationsDataTable SelectSystemData(dsPersons.OccupationsDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.Occupations;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_OCCUPATIONS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_OCCUPATIONS_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.PersonContactKindsDataTable SelectSystemData(dsPersons.PersonContactKindsDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.PersonContactKinds;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_PERSON_CONTACT_KINDS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PERSON_CONTACT_KINDS_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.PersonRoleKindsDataTable SelectSystemData(dsPersons.PersonRoleKindsDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.PersonRoleKinds;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_PERSON_ROLE_KINDS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PERSON_ROLE_KINDS_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.PersonsDataTable SelectSystemData(dsPersons.PersonsDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.Persons;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_PERSONS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PERSONS_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.PersonContactsDataTable SelectSystemData(dsPersons.PersonContactsDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.PersonContacts;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_PERSON_CONTACTS_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PERSON_CONTACTS_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        public dsPersons.PersonRolesDataTable SelectSystemData(dsPersons.PersonRolesDataTable table)
        {
            dsPersons data;
            if (table == null)
            {
                data = new dsPersons();
                table = data.PersonRoles;
            }
            else
                data = (dsPersons)table.DataSet;

            ZenreDor.Data.DbHelper.DataQueryInfo q =
                ZenreDor.Data.DbHelper.QueryTransfer.FindDataQuery(QUERYNAME_PERSON_ROLES_SELECT);
            if (q == null)
            {
                throw new ApplicationException(String.Format("Query '{0}' not found.", QUERYNAME_PERSON_ROLES_SELECT));
            }
            table.Clear();
            table.AcceptChanges();
            ZenreDor.Data.DbHelper.DbLoadHelper.Load(q, data, table.TableName);
            table.AcceptChanges();

            return table;
        }

        #endregion

        public void update(dsPersons data)
        {
            ZenreDor.Data.DbHelper.DbLoadHelper.Update(QUERYNAME_PERSONS_UPDATE, data, true);
        }

        protected override string getDataVersion()
        {
            return DATASOURCE_VERSION;
        }

        protected override string getDataOriginalFileName()
        {
            return DATASOURCE_FILENAME;
        }
    }
}
