using System;
using System.Data;
using System.IO;
using System.Xml;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class DatasetSchemaTests
    {
        // Builds the documentation DataSet the way DbBase.CreateDataSet does and fills it the way
        // the engines, FillExtraInfo and ShowRSS do.
        [Fact]
        public void EmbeddedSchemaTakesTheEnginesRowsAndNestsTriggers()
        {
            DataSet ds = new DataSet("dbdesc");
            ds.ReadXmlSchema(HelperClass.GetDatasetSchema());
            ds.Tables["Database"].Rows.Add(new object[] { "server", "db", string.Empty, 0, DateTime.Now.ToShortDateString() });
            ds.Tables["Table"].Columns.Add(new DataColumn("ObjectId", typeof(int)));
            ds.Tables["Field"].Columns.Add("FTYPE");
            DataRow table = ds.Tables["Table"].NewRow();
            table["TABLE_NAME"] = "T1";
            table["ROW_SIZE"] = 73;
            ds.Tables["Table"].Rows.Add(table);
            DataRow field = ds.Tables["Field"].NewRow();
            field["TABLE_NAME"] = "T1";
            field["COLUMN_NAME"] = "id";
            field["PHYSICAL_LENGTH"] = 4L;
            ds.Tables["Field"].Rows.Add(field);
            ds.Tables["ReferencingTable"].Rows.Add("T1", "id", "PK_T1", "FK_T2");
            DataRow trigger = ds.Tables["Trigger"].NewRow();
            trigger["TABLE_NAME"] = "T1";
            trigger["TRIGGER_DEFINITION"] = "begin end";
            ds.Tables["Trigger"].Rows.Add(trigger);

            Assert.Equal("0", ds.Tables["Database"].Rows[0]["SIZE"]);
            Assert.Same(field, ds.Tables["Field"].Rows.Find(new object[] { "T1", "id" }));
            Assert.True(ds.Tables["ReferencingTable"].Rows.Contains(new object[] { "T1", "PK_T1", "FK_T2" }));
            Assert.Equal(4L, (long)ds.Tables["Field"].Rows[0]["PHYSICAL_LENGTH"]);
            Assert.Throws<ConstraintException>(() => ds.Tables["Field"].Rows.Add(new object[] { "T1", "id" }));

            XmlDocument xml = new XmlDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                ds.WriteXml(stream);
                stream.Position = 0;
                xml.Load(stream);
            }
            Assert.Equal("begin end", xml.SelectSingleNode("dbdesc/Table/Trigger/TRIGGER_DEFINITION").InnerText);
            Assert.Equal("73", xml.SelectSingleNode("dbdesc/Table/ROW_SIZE").InnerText);
        }
    }
}
