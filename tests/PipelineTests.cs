/*
 * Runs DbBase.Document on TestEngine's fixed schema and checks what it produces: row sizes and
 * references added to the DataSet, the XML file, HTML rendered through the shipped XSL template,
 * and the table dependency matrix PNG. Each test builds a MySQL command line whose output points
 * into a private temporary folder, which the constructor creates and Dispose deletes with all its
 * contents. Document returns the engine so a test can inspect its DataSet after the run.
 * DocumentToXml adds -x so the data set is also written to shop.xml, then loads that file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    /// <summary>
    /// DbBase.Document from a filled DataSet (TestEngine) to its outputs: FillExtraInfo, the XML
    /// file, the HTML through the shipped template, the dependency matrix image.
    /// </summary>
    public class PipelineTests : IDisposable
    {
        /// <summary>
        /// xunit creates one instance per test, so each test writes into its own folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dbdesc-pipeline-" + Guid.NewGuid().ToString("N"));

        public PipelineTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The folder is deleted recursively, which also removes the images subfolder.
            Directory.Delete(dir, true);
        }

        private TestEngine Document(params string[] options)
        {
            // The -o path decides where the HTML, the derived files and the images go; the extra
            // options are added after it.
            List<string> args = new List<string> { "MySQL", "-S", "localhost", "-d", "shop", "-o", Path.Combine(dir, "shop.html") };
            args.AddRange(options);
            TestEngine engine = new TestEngine(args.ToArray());
            engine.Document();
            return engine;
        }

        private XmlDocument DocumentToXml()
        {
            string xmlFile = Path.Combine(dir, "shop.xml");
            // -x followed by a name writes the data set to that file.
            Document("-x", xmlFile);
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            return doc;
        }

        [Fact]
        public void ExtraInfoGivesRowSizesAndReferences()
        {
            DataSet ds = Document().DataSet;
            // int 4 + (2 + 2 + varchar 50) + null bitmap (2 + 1) + row header 4
            Assert.Equal(65, ds.Tables["Table"].Rows.Find("Customers")["ROW_SIZE"]);
            // A foreign key resolves through a primary key's name or a unique index's name.
            Assert.Equal("Customers", ds.Tables["ForeignKey"].Select("FK_NAME = 'FK_Orders_Customers'")[0]["REFERENCE_TABLE"]);
            Assert.Equal("Products", ds.Tables["ForeignKey"].Select("FK_NAME = 'FK_OrderLines_Products'")[0]["REFERENCE_TABLE"]);
            DataTable referencing = ds.Tables["ReferencingTable"];
            // There is one ReferencingTable row per foreign key, three here, found by referenced
            // table, key or index name and foreign key name.
            Assert.Equal(3, referencing.Rows.Count);
            Assert.Equal("Orders", referencing.Rows.Find(new object[] { "Customers", "PK_Customers", "FK_Orders_Customers" })["REFERENCING_TABLE"]);
            Assert.Equal("OrderLines", referencing.Rows.Find(new object[] { "Products", "UX_Products_code", "FK_OrderLines_Products" })["REFERENCING_TABLE"]);
        }

        [Fact]
        public void XmlFileHoldsTheDataSetWithPlainDefinitions()
        {
            XmlDocument doc = DocumentToXml();
            // Table[1] is the first of the four tables, Customers.
            Assert.Equal(4, doc.SelectNodes("dbdesc/Table").Count);
            Assert.Equal("65", doc.SelectSingleNode("dbdesc/Table[1]/ROW_SIZE").InnerText);
            Assert.Equal(3, doc.SelectNodes("dbdesc/ReferencingTable").Count);
            // Definitions are stored as plain text in the XML; no highlighting span element
            // appears anywhere in the file.
            Assert.Equal(TestEngine.TriggerDefinition, doc.SelectSingleNode("dbdesc/Table/Trigger/TRIGGER_DEFINITION").InnerText);
            Assert.Equal(TestEngine.ViewDefinition, doc.SelectSingleNode("dbdesc/View/VIEW_DEFINITION").InnerText);
            Assert.Null(doc.SelectSingleNode("//span"));
        }

        [Fact]
        public void UnregisteredRunMarksTablesFromTheFourthOn()
        {
            Assert.False(HelperClass.IsRegistered());
            XmlNodeList names = DocumentToXml().SelectNodes("dbdesc/Table/TABLE_NAME");
            // In an unregistered run the first three names stay as they are, and the fourth gets a
            // parenthesized suffix.
            Assert.Equal(new string[] { "Customers", "Orders", "OrderLines" }, new string[] { names[0].InnerText, names[1].InnerText, names[2].InnerText });
            Assert.StartsWith("Products (", names[3].InnerText);
            Assert.EndsWith(")", names[3].InnerText);
        }

        [Fact]
        public void ShippedTemplateRendersTheDocumentation()
        {
            // Shipped beside the executables; the test host runs a shadow copy of the assemblies.
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbdesc.xsl");
            // -ci copies the matrix image into dbdesc_images beside the HTML, which is where the
            // img tag below points.
            DataSet ds = Document("-i", template, "-ci").DataSet;
            string html = File.ReadAllText(Path.Combine(dir, "shop.html"));
            Assert.Contains("<h3 id=\"table.Customers\">Customers</h3>", html);
            Assert.Contains("<td>Full name</td>", html);
            // A primary key column's cell carries the "key" class.
            Assert.Contains("<td class=\"key\">PK </td><td>id</td>", html);
            Assert.Contains("<a href=\"#table.Customers\">Customers</a>", html);
            // Descriptions keep their HTML; definitions come highlighted, their own < > escaped.
            Assert.Contains("Orders <b>per</b> customer", html);
            // Definitions are split into spans by token kind, with spaces turned into no-break
            // spaces (U+00A0).
            Assert.Contains("<pre class=\"sql\"><span class=\"sqlkeyword\">SELECT</span>", html);
            Assert.Contains("<span class=\"sqlcomment\">--\u00a0every\u00a0customer</span>", html);
            // The definition's own <> appears escaped as &lt;&gt;.
            Assert.Contains("o.note\u00a0&lt;&gt;\u00a0<span class=\"sqlstring\">'none'</span>", html);
            Assert.Contains("<span class=\"sqlkeyword\">TRIGGER</span>\u00a0TR_Orders", html);
            Assert.Contains("<p class=\"desc\">Keeps <i>old</i> notes</p>", html);
            // A view's trigger, after the view's own definition.
            Assert.Matches("V_CustomerOrders</h3>(?s:.)*<h4>Trigger TR_V_CustomerOrders</h4><pre class=\"sql\"><span class=\"sqlkeyword\">CREATE</span>", html);
            // Types: a length above 0, (max) for -1, (PREC,SCALE) where PREC is above 0, else the bare type.
            Assert.Contains("<td>int</td>", html);
            Assert.Contains("<td>varchar(50)</td>", html);
            Assert.Contains("<td>decimal(8,2)</td>", html);
            Assert.Contains("<td>nvarchar(max)</td>", html);
            // The image's file name is read from the Database row, so the test does not depend on
            // how the name is chosen.
            Assert.Contains("<img src=\"dbdesc_images/" + ds.Tables["Database"].Rows[0]["TDMImageFile"] + "\"", html);
        }

        [Fact]
        public void CopyImagesPutsTheMatrixBesideTheOutput()
        {
            DataRow database = Document("-ci").DataSet.Tables["Database"].Rows[0];
            string png = Path.Combine(dir, "dbdesc_images", (string)database["TDMImageFile"]);
            // TDMImageContent holds the same PNG bytes encoded in Base64.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(png)), database["TDMImageContent"]);
            using (Bitmap bitmap = new Bitmap(png))
            {
                // The stored size is the pixel size times 0.75, with up to one pixel of slack; for
                // example, a 400-pixel width must be between 300 and 300.75.
                Assert.InRange((float)database["TDMImageWidth"], bitmap.Width * 0.75f, (bitmap.Width + 1) * 0.75f);
                Assert.InRange((float)database["TDMImageHeight"], bitmap.Height * 0.75f, (bitmap.Height + 1) * 0.75f);
                // Link marks (Wingdings, dark orange) are drawn; the most linked table's row gets
                // the red band: Orders and OrderLines tie with two links, the first by name wins.
                int marks = 0;
                int[] bandPixels = new int[4];
                // Rows are taken as five equal bands of the height less 10, starting 5 pixels
                // down, and the first band is skipped. With a height of 210, rowGap is 40, so y 90
                // gives (int)(85 / 40) - 1 = 1.
                float rowGap = (bitmap.Height - 10) / 5f;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        // Counts pixels in the dark orange range of the link marks.
                        if (c.R > 200 && c.G > 100 && c.G < 160 && c.B < 80)
                            marks++;
                        int row = (int)((y - 5) / rowGap) - 1;
                        // A pale red pixel (red above 240, green 206 to 231, blue within 10 of
                        // green) counts toward its row's band.
                        if (row >= 0 && row < 4 && c.R > 240 && c.G > 205 && c.G < 232 && Math.Abs(c.G - c.B) < 10)
                            bandPixels[row]++;
                    }
                Assert.True(marks > 6, "no link marks in the matrix");
                // The row with the most band pixels is taken as highlighted; if two rows have the
                // same count, IndexOf returns the first of them.
                int highlighted = Array.IndexOf(bandPixels, Math.Max(Math.Max(bandPixels[0], bandPixels[1]), Math.Max(bandPixels[2], bandPixels[3])));
                // The rows are in table-name order, so the index maps through this sorted list.
                Assert.Equal("OrderLines", new string[] { "Customers", "OrderLines", "Orders", "Products" }[highlighted]);
            }
        }
    }
}
