// Stand-in for the maker's Core.Repository library: runs a repository's SQL through a registered ADO.NET provider.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;

namespace Core.Repository
{
    public abstract class GenericADORepository<T> : IDisposable where T : new()
    {
        private readonly DbProviderFactory mFactory;
        private readonly DbConnection mConnection;

        protected GenericADORepository(string pConnectionString, string pProviderName)
        {
            mFactory = DbProviderFactories.GetFactory(pProviderName);
            mConnection = mFactory.CreateConnection();
            mConnection.ConnectionString = pConnectionString;
            mConnection.Open();
        }

        protected abstract string SelectSQL();
        protected abstract string SelectAnySQL(string pSELECT, string pWHERE, string pORDER);
        protected abstract string InsertSQL();
        protected abstract string DeleteSQL(string pWHERE);
        protected abstract string UpdateSQL(string pSET, string pWHERE);

        public List<T> Select(T pEntity) => Read(SelectSQL(), pEntity);

        public List<T> SelectAny(T pEntity, string pSELECT, string pWHERE, string pORDER) => Read(SelectAnySQL(pSELECT, pWHERE, pORDER), pEntity);

        public int Insert(T pEntity) => Command(InsertSQL(), pEntity).ExecuteNonQuery();

        public int Delete(T pEntity, string pWHERE) => Command(DeleteSQL(pWHERE), pEntity).ExecuteNonQuery();

        public int Update(T pEntity, string pSET, string pWHERE) => Command(UpdateSQL(pSET, pWHERE), pEntity).ExecuteNonQuery();

        public void Dispose() => mConnection.Dispose();

        private DbCommand Command(string pSQL, T pEntity)
        {
            DbCommand mCommand = mFactory.CreateCommand();
            mCommand.Connection = mConnection;
            mCommand.CommandText = pSQL;
            foreach (PropertyInfo mProperty in typeof(T).GetProperties())
            {
                DbParameter mParameter = mCommand.CreateParameter();
                mParameter.ParameterName = "@" + mProperty.Name;
                mParameter.Value = mProperty.GetValue(pEntity) ?? DBNull.Value;
                mCommand.Parameters.Add(mParameter);
            }
            return mCommand;
        }

        private List<T> Read(string pSQL, T pEntity)
        {
            List<T> mList = new List<T>();
            using (DbDataReader mReader = Command(pSQL, pEntity).ExecuteReader())
            {
                while (mReader.Read())
                {
                    T mItem = new T();
                    for (int i = 0; i < mReader.FieldCount; i++)
                    {
                        typeof(T).GetProperty(mReader.GetName(i))?.SetValue(mItem, mReader.IsDBNull(i) ? null : mReader.GetValue(i));
                    }
                    mList.Add(mItem);
                }
            }
            return mList;
        }
    }
}
