using System.Data;
using dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class TypedDataSetTests
    {
        [Fact]
        public void DeletingATableCascadesToItsFieldsAndKeys()
        {
            Ds_dbdesc ds = new Ds_dbdesc();
            Assert.Equal(38, ds.Tables.Count);
            DataRow table = ds.Tables["Table"].Rows.Add("T1");
            Ds_dbdesc.FieldRow field = (Ds_dbdesc.FieldRow)ds.Tables["Field"].NewRow();
            field.TABLE_NAME = "T1";
            field.COLUMN_NAME = "id";
            field.PHYSICAL_LENGTH = 4;
            ds.Tables["Field"].Rows.Add(field);
            ds.Tables["PrimaryKey"].Rows.Add("T1", "id", "PK_T1");
            Assert.Equal("T1", field.TableRow.TABLE_NAME);
            Assert.Equal("PK_T1", field.GetPrimaryKeyRows()[0].CONSTRAINT_NAME);

            table.Delete();
            Assert.Equal(0, ds.Tables["Field"].Rows.Count);
            Assert.Equal(0, ds.Tables["PrimaryKey"].Rows.Count);
        }
    }
}
