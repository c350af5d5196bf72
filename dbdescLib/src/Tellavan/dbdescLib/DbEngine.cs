using System.Collections.Generic;
using System.Data;

namespace Tellavan.dbdescLib
{
	public enum DbEngines
	{
		Access,
		Firebird,
		MySQL,
		SqlServer,
		Oracle,
		None,
		// Engines the GUI names that this library has no class for; after None so the stored
		// values of the others stay, and CreateDbEngine refuses them as it refuses None.
		Sql2kSqlDmo,
		Sql2kManaged,
		PostgreSql
	}

	/// <summary>
	/// The listing methods return void, so only the ObjectRetrieved and SubObjectRetrieved events
	/// carry objects out through this interface.
	/// </summary>
	public interface IDbEngine
	{
		void GetObjects(string extendedPropertyName);
		void GetSubObjects(string propertyName, int parentId, string parentName, string parentType);
		List<string> GetDatabasesList();
		void Document();
		void UpdateExtendedProperty(string propertyName, string newValue, string oldValue, string schemaName,
								  string mainObjectType, string mainObjectName, string subObjectType, string subObjectName);
		DataTable GetTableRows(int numRows, string schema, string fromTable);

		event DbBase.DocumentProcessFinishedDelegate DocumentProcessFinished;
		event DbBase.ObjectRetrievedDelegate ObjectRetrieved;
		event DbBase.ObjectRetrievedDelegate SubObjectRetrieved;

	}
}
