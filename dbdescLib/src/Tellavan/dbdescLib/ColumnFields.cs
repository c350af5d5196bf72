/*
 * Holds, as strings, a parent, an object, a property name, and its new and old values.
 */
namespace Tellavan.dbdescLib
{
	public struct ColumnFields
	{
		public string parentType;
		public string parentSchema;
		public string parentName;
		public string objectName;
		public string objectType;
		public string propertyName;
		public string newValue;
		public string oldValue;
	}
}
