using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    /// <summary>
    /// DbBase.Document with -pdf (ShowRSS): the report template is filled from the TestEngine's
    /// DataSet and exported; the PDF's text is read back with pdftotext.
    /// </summary>
    public class ReportTests : IDisposable
    {
        // Under TestConfig's folder, whose static constructor must run before the report opens the internal database.
        private readonly string dir = Path.Combine(TestConfig.ConfigHome, "report-" + Guid.NewGuid().ToString("N"));

        public ReportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string DocumentToPdfText(TestEngine engine)
        {
            engine.Document();
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + Path.Combine(dir, "shop.pdf") + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return text;
        }

        private string[] Args(string engineName)
        {
            return new[] { engineName, "-S", "localhost", "-d", "shop", "-pdf", Path.Combine(dir, "shop.pdf"), "-o", Path.Combine(dir, "shop.html") };
        }

        [Fact]
        public void PdfListsTheDocumentedObjects()
        {
            string text = DocumentToPdfText(new TestEngine(Args("MySQL")));
            foreach (string expected in new[] { "shop", "Customers", "OrderLines", "customer_id", "Customer number", "PK", "FK_Orders_Customers", "UX_Products_code", "TR_Orders", "V_CustomerOrders", "Orders per customer" })
                Assert.Contains(expected, text);
            // Highlighted SQL and HTML descriptions are printed as plain text.
            Assert.Contains("JOIN Orders o ON o.customer_id = c.id WHERE o.note <> 'none'", text);
            Assert.DoesNotContain("<b>", text);
        }

        [Theory]
        [InlineData("MySQL", new[] { "Cover", "Tables", "Views" })]
        [InlineData("SqlServer", new[] { "Cover", "Table sizes", "Tables", "Views" })]
        public void PagesWithoutObjectsAreRemovedAndTheSizePageIsSqlServerOnly(string engineName, string[] sections)
        {
            string text = DocumentToPdfText(new TestEngine(Args(engineName)));
            // Each sheet's header names its section; only the kept pages are left, in template order.
            List<string> found = new List<string>();
            foreach (Match m in Regex.Matches(text, @"shop database documentation - (.+)"))
                if (found.Count == 0 || found[found.Count - 1] != m.Groups[1].Value.Trim()) found.Add(m.Groups[1].Value.Trim());
            Assert.Equal(sections, found.ToArray());
        }

        [Fact]
        public void UnregisteredReportCarriesTheDemoText()
        {
            string text = DocumentToPdfText(new TestEngine(Args("MySQL")));
            Assert.Matches(@"\((demo version, please register|dbdesc unregistered|dbdesc demo|unregistered version|go to registration-site.example to register|dbdesc trial version|unregistered copy)\)", text);
        }

        /// <summary>Tables enough that their sections begin at every height of a sheet.</summary>
        private class EngineWithManyTables : TestEngine
        {
            internal EngineWithManyTables(params string[] args) : base(args) { }

            internal override DataSet QueryDatabase(string connectionString)
            {
                DataSet ds = base.QueryDatabase(connectionString);
                for (int t = 0; t < 40; t++)
                {
                    AddTable(ds, "Loans" + t, "A book lent to a member.");
                    for (int f = 0; f <= t % 7; f++)
                        AddField(ds, "Loans" + t, "column" + f, "int", 4, "NO", null);
                }
                return ds;
            }
        }

        [Fact]
        public void SectionsCrossingSheetsLeaveNoSheetWithASingleLine()
        {
            string[] sheets = DocumentToPdfText(new EngineWithManyTables(Args("MySQL"))).Split('\f');
            // The last piece is what follows the last sheet's form feed; each sheet has a header and a footer line.
            for (int i = 0; i < sheets.Length - 2; i++)
                Assert.True(sheets[i].Split('\n').Count(l => l.Trim().Length > 0) - 2 >= 3, "sheet " + (i + 1) + ":\n" + sheets[i]);
        }

        /// <summary>A DataSet lacking a column the template binds.</summary>
        private class EngineWithoutTableDescriptions : TestEngine
        {
            internal EngineWithoutTableDescriptions(params string[] args) : base(args) { }

            internal override DataSet QueryDatabase(string connectionString)
            {
                DataSet ds = base.QueryDatabase(connectionString);
                ds.Tables["Table"].Columns.Remove("TABLE_DESCRIPTION");
                return ds;
            }
        }

        [Fact]
        public void TemplateBindingErrorStopsTheReport()
        {
            ApplicationException ex = Assert.Throws<ApplicationException>(() => new EngineWithoutTableDescriptions(Args("MySQL")).Document());
            Assert.StartsWith("Error while rendering report:", ex.Message);
            Assert.Contains("TABLE_DESCRIPTION", ex.Message);
            Assert.False(File.Exists(Path.Combine(dir, "shop.pdf")));
        }
    }
}
