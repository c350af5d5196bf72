// SKELETON (temporary): being replaced by the engine's real code.
using System;
using System.Collections.Generic;
using System.Data;

namespace Tellavan.dbdescLib
{
    public sealed class OracleDb : DbBase, IDbEngine
    {
        public OracleDb(DbdescParameters dbdParams)
        {
            this.dbdParams = dbdParams;
        }

        public static string BuildConnectionString(DbdescParameters args)
        {
            throw new NotImplementedException();
        }

        public void GetObjects(string extendedPropertyName) { throw new NotImplementedException(); }
        public void GetSubObjects(string propertyName, int parentId, string parentName, string parentType) { throw new NotImplementedException(); }
        public List<string> GetDatabasesList() { throw new NotImplementedException(); }
        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue, string schemaName,
            string mainObjectType, string mainObjectName, string subObjectType, string subObjectName) { throw new NotImplementedException(); }
        public DataTable GetTableRows(int numRows, string schema, string fromTable) { throw new NotImplementedException(); }
    }
}
