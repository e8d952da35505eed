using System;
using System.Data;

namespace ZenreDor.Data.DbHelper
{
    public enum DbExecuteMode
    {
        ExecuteScalar
    }

    public class DataQueryInfo
    {
        public class QueryItem
        {
            public IDataParameter this[string parameterName]
            {
                get { throw new NotImplementedException(); }
            }
        }

        public QueryItem DefaultQueryItem
        {
            get { throw new NotImplementedException(); }
        }
    }

    public static class QueryTransfer
    {
        public static DataQueryInfo FindDataQuery(string queryName)
        {
            throw new NotImplementedException();
        }

        public static void CheckDatabase(string queryName, string version)
        {
            throw new NotImplementedException();
        }
    }

    public static class DbLoadHelper
    {
        public static DataSet Load(DataQueryInfo query, DataSet data, string tableName)
        {
            throw new NotImplementedException();
        }

        public static DataSet Load(DataQueryInfo query, DataSet data)
        {
            throw new NotImplementedException();
        }

        public static void Update(string queryName, DataSet data, bool acceptChanges)
        {
            throw new NotImplementedException();
        }

        public static object Execute(DataQueryInfo query, DbExecuteMode mode)
        {
            throw new NotImplementedException();
        }
    }
}
