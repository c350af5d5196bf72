using System;
using System.Data;
using Tellavan.dbdescLib;

namespace dbdesc.Tests
{
    /// <summary>
    /// An engine with no server: QueryDatabase hands DbBase.Document a DataSet made by
    /// CreateDataSet and filled with a small shop database, so the whole documentation pipeline
    /// (FillExtraInfo, then ProcessDataSet or ShowRSS) runs as it does after a real engine's query.
    /// The parameters come from a command line, as the console program builds them; its engine
    /// name decides the highlighter and FillExtraInfo's rules (use MySQL: it connects to nothing
    /// until QueryDatabase, which is replaced here).
    ///
    /// Tables: Customers(id PK, name varchar 50), Orders(id PK, customer_id FK to PK_Customers,
    /// note varchar 200, trigger TR_Orders), OrderLines(order_id FK to PK_Orders, product_code FK
    /// to the unique index UX_Products_code, quantity decimal(8,2), remark nvarchar(max)),
    /// Products(code char 10); view V_CustomerOrders with trigger TR_V_CustomerOrders.
    /// </summary>
    internal class TestEngine : DbBase
    {
        internal const string ViewDefinition =
            "SELECT c.name, o.note FROM Customers c -- every customer\n" +
            "JOIN Orders o ON o.customer_id = c.id WHERE o.note <> 'none'";
        internal const string TriggerDefinition = "CREATE TRIGGER TR_Orders BEFORE INSERT ON Orders FOR EACH ROW SET NEW.note = 'new'";

        /// <summary>
        /// The DataSet QueryDatabase returned; Document works on this same object, so after it the
        /// DataSet holds FillExtraInfo's results (and, for -ci, the matrix image).
        /// </summary>
        internal DataSet DataSet;

        internal TestEngine(params string[] args)
        {
            this.dbdParams = DbdescParameters.ParseCommandLineArguments(args);
        }

        internal override DataSet QueryDatabase(string connectionString)
        {
            DataSet ds = this.CreateDataSet();
            AddTable(ds, "Customers", "Who buys.");
            AddField(ds, "Customers", "id", "int", 4, "NO", "Customer number");
            AddField(ds, "Customers", "name", "varchar", 50, "YES", "Full name");
            AddTable(ds, "Orders", "One row per order.");
            AddField(ds, "Orders", "id", "int", 4, "NO", null);
            AddField(ds, "Orders", "customer_id", "int", 4, "NO", null);
            AddField(ds, "Orders", "note", "varchar", 200, "YES", null);
            AddTable(ds, "OrderLines", null);
            AddField(ds, "OrderLines", "order_id", "int", 4, "NO", null);
            AddField(ds, "OrderLines", "product_code", "char", 10, "NO", null);
            ds.Tables["Field"].Rows.Add(Row(ds, "Field", "TABLE_NAME", "OrderLines", "COLUMN_NAME", "quantity", "DATA_TYPE", "decimal",
                "CHARACTER_MAXIMUM_LENGTH", 0L, "PHYSICAL_LENGTH", 5L, "PREC", (byte)8, "SCALE", (byte)2, "IS_NULLABLE", "NO"));
            AddField(ds, "OrderLines", "remark", "nvarchar", -1, "YES", null);
            AddTable(ds, "Products", null);
            AddField(ds, "Products", "code", "char", 10, "NO", null);
            ds.Tables["PrimaryKey"].Rows.Add(Row(ds, "PrimaryKey", "TABLE_NAME", "Customers", "COLUMN_NAME", "id", "CONSTRAINT_NAME", "PK_Customers"));
            ds.Tables["PrimaryKey"].Rows.Add(Row(ds, "PrimaryKey", "TABLE_NAME", "Orders", "COLUMN_NAME", "id", "CONSTRAINT_NAME", "PK_Orders"));
            ds.Tables["IndexedField"].Rows.Add(Row(ds, "IndexedField", "IX_NAME", "UX_Products_code", "TABLE_NAME", "Products", "COLUMN_NAME", "code", "SORT_DIRECTION", "ASC", "IS_UNIQUE", "Yes", "INDEX_TYPE", "BTREE"));
            ds.Tables["ForeignKey"].Rows.Add(Row(ds, "ForeignKey", "TABLE_NAME", "Orders", "COLUMN_NAME", "customer_id", "FK_NAME", "FK_Orders_Customers", "REFERENCE", "PK_Customers"));
            ds.Tables["ForeignKey"].Rows.Add(Row(ds, "ForeignKey", "TABLE_NAME", "OrderLines", "COLUMN_NAME", "order_id", "FK_NAME", "FK_OrderLines_Orders", "REFERENCE", "PK_Orders"));
            ds.Tables["ForeignKey"].Rows.Add(Row(ds, "ForeignKey", "TABLE_NAME", "OrderLines", "COLUMN_NAME", "product_code", "FK_NAME", "FK_OrderLines_Products", "REFERENCE", "UX_Products_code"));
            ds.Tables["Trigger"].Rows.Add(Row(ds, "Trigger", "TABLE_NAME", "Orders", "TRIGGER_NAME", "TR_Orders", "TRIGGER_TYPE", "BEFORE INSERT", "TRIGGER_DESCRIPTION", "Keeps <i>old</i> notes", "TRIGGER_DEFINITION", TriggerDefinition));
            ds.Tables["View"].Rows.Add(Row(ds, "View", "VIEW_NAME", "V_CustomerOrders", "VIEW_DESCRIPTION", "Orders <b>per</b> customer", "VIEW_DEFINITION", ViewDefinition));
            ds.Tables["VIEW_TRIGGERS"].Rows.Add(Row(ds, "VIEW_TRIGGERS", "VIEW_NAME", "V_CustomerOrders", "TRIGGER_NAME", "TR_V_CustomerOrders",
                "TRIGGER_DEFINITION", "CREATE TRIGGER TR_V_CustomerOrders INSTEAD OF INSERT ON V_CustomerOrders AS SELECT 1"));
            ds.Tables["ViewField"].Rows.Add(Row(ds, "ViewField", "VIEW_NAME", "V_CustomerOrders", "COLUMN_NAME", "name", "DATA_TYPE", "varchar"));
            ds.AcceptChanges();
            this.DataSet = ds;
            return ds;
        }

        internal static void AddTable(DataSet ds, string name, string description)
        {
            ds.Tables["Table"].Rows.Add(Row(ds, "Table", "TABLE_NAME", name, "TABLE_DESCRIPTION", description));
        }

        internal static void AddField(DataSet ds, string table, string column, string type, long length, string nullable, string description)
        {
            ds.Tables["Field"].Rows.Add(Row(ds, "Field", "TABLE_NAME", table, "COLUMN_NAME", column, "DATA_TYPE", type,
                "CHARACTER_MAXIMUM_LENGTH", type == "int" ? 0L : length, "PHYSICAL_LENGTH", length,
                "IS_NULLABLE", nullable, "COLUMN_DESCRIPTION", description));
        }

        /// <summary>
        /// A new row of the table with the given column/value pairs; null values stay DBNull.
        /// </summary>
        private static DataRow Row(DataSet ds, string table, params object[] columnsAndValues)
        {
            DataRow row = ds.Tables[table].NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                if (columnsAndValues[i + 1] != null)
                    row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            return row;
        }
    }
}
