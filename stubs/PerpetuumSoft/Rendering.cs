// Stands in for PerpetuumSoft's rendering (PerpetuumSoft.Reporting.Rendering): fills a template's
// pages from the manager's data sources and lays them out on A4 sheets.
//
// Template controls: Text (literal text with {expressions}; Style, Indent, Align, Html="true" strips
// markup), Row (Text cells side by side, each with a Width), Band (repeats its controls for each row
// of Source = "ds.Table" or a relation of the enclosing row; Key="childColumn[=parentColumn]" keeps the
// rows matching the enclosing row; a Header child shows only when there are rows; PageBreak starts
// each row after the first on a new sheet), Picture (Width, Height), Line.
// Expressions: a column of the enclosing rows, source.Table.Column (first row), source.Property,
// 'literal', Replace(text, old, new, ...), and PageNumber, Date, Section, Description.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Rendering
{
    /// <summary>The one mode the stand-in has: see InlineReportSlot.OnError.</summary>
    public enum ExceptionMode { ContinueOnCorrect }

    /// <summary>An expression of the template that cannot be read or bound; its errors carry the template line.</summary>
    public class ScriptException : Exception
    {
        internal ScriptException(string message, CompilerResults results) : base(message)
        {
            CompilerResults = results;
        }

        public CompilerResults CompilerResults { get; private set; }
    }

    public interface IRenderSite
    {
        void ProgressStart();
        void ShowProgress(string state, string subState);
        void ProgressEnd();
        void DocumentCompleted(Document document);
    }

    internal sealed class Renderer
    {
        private const float PageWidth = 595f, PageHeight = 842f, Margin = 40f;
        private readonly Document template, output;
        private readonly IDictionary<string, object> sources;
        private readonly string reportName;
        private readonly Action<Exception> onError;
        private readonly IRenderSite site;
        private readonly XGraphics measure = XGraphics.CreateMeasureContext(new XSize(PageWidth, PageHeight), XGraphicsUnit.Point, XPageDirection.Downwards);
        private readonly List<DataRow> rows = new List<DataRow>();
        private ReportControl page, current;
        private float y, bottom;
        private string section = string.Empty;

        internal Renderer(Document template, IDictionary<string, object> sources, string reportName, Action<Exception> onError, IRenderSite site)
        {
            this.template = template;
            this.sources = sources;
            this.reportName = reportName;
            this.onError = onError;
            this.site = site;
            output = new Document { Description = template.Description, StyleSheet = template.StyleSheet ?? new StyleSheet() };
        }

        internal Document Render()
        {
            foreach (ReportControl templatePage in template.Pages)
            {
                section = templatePage.Attr("Section") ?? string.Empty;
                NewPage();
                foreach (ReportControl c in templatePage.Controls) Place(c, Margin, PageWidth - 2 * Margin);
            }
            return output;
        }

        private void NewPage()
        {
            page = new ReportControl { Kind = "Page", Width = PageWidth, Height = PageHeight };
            output.Pages.Add(page);
            site.ShowProgress("Page " + output.Pages.Count, section);
            bottom = PageHeight;
            if (template.PageFooter != null)
            {
                y = PageHeight - Margin - template.PageFooter.Number("Height", 20);
                foreach (ReportControl c in template.PageFooter.Controls) Place(c, Margin, PageWidth - 2 * Margin);
                bottom = PageHeight - Margin - template.PageFooter.Number("Height", 20);
            }
            y = Margin;
            if (template.PageHeader != null)
                foreach (ReportControl c in template.PageHeader.Controls) Place(c, Margin, PageWidth - 2 * Margin);
        }

        private void Place(ReportControl c, float x, float width)
        {
            current = c;
            switch (c.Kind)
            {
                case "Text":
                case "Row":
                    List<ReportControl> cells = c.Kind == "Row" ? c.Controls : new List<ReportControl> { c };
                    List<List<string>> lines = new List<List<string>>();
                    float height = 0, lead = 0;
                    foreach (ReportControl cell in cells)
                    {
                        current = cell;
                        string style = cell.Attr("Style");
                        float indent = cell.Number("Indent", 0);
                        string text = Evaluate(cell.Text);
                        if (cell.Attr("Html") == "true") text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "</?[A-Za-z][^>]*>", string.Empty)).Replace('\u00a0', ' ');
                        text = text.Trim();
                        lines.Add(text.Length == 0 ? new List<string>() : Wrap(text, Fonts.Of(output.StyleSheet, style, PdfFontEmbedding.TryComputeSubset), cell.Number("Width", width) - indent));
                        height = Math.Max(height, lines[lines.Count - 1].Count * LineHeight(style));
                        lead = Math.Max(lead, float.Parse(output.StyleSheet.Get(style, "SpaceBefore", "0"), CultureInfo.InvariantCulture));
                    }
                    if (height == 0) return;
                    // Text breaks between its lines; a row moves to the next sheet whole.
                    if (c.Kind == "Row" && y + lead + height > bottom) NewPage();
                    else y += lead;
                    float left = x, top = y;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        float lh = LineHeight(cells[i].Attr("Style")), cellWidth = cells[i].Number("Width", width), indent = cells[i].Number("Indent", 0);
                        y = top;
                        foreach (string line in lines[i])
                        {
                            // After a break the next control follows the last line placed on the new sheet.
                            if (c.Kind == "Text" && y + lh > bottom) { NewPage(); top = y; height = 0; }
                            ReportControl item = new ReportControl { Kind = "Text", Text = line, Left = left + indent, Top = y, Width = cellWidth - indent, Height = lh };
                            foreach (string a in new[] { "Style", "Align" }) if (cells[i].Attr(a) != null) item.Attributes[a] = cells[i].Attr(a);
                            page.Controls.Add(item);
                            y += lh;
                        }
                        left += cellWidth;
                    }
                    y = Math.Max(y, top + height);
                    break;
                case "Band":
                    List<DataRow> bandRows = Rows(c);
                    if (bandRows.Count == 0) return;
                    foreach (ReportControl h in c.Controls.Where(k => k.Kind == "Header").SelectMany(k => k.Controls)) Place(h, x, width);
                    for (int i = 0; i < bandRows.Count; i++)
                    {
                        current = c;
                        if (i > 0 && c.Attr("PageBreak") != null && string.Equals(Evaluate(c.Attr("PageBreak")), "true", StringComparison.OrdinalIgnoreCase)) NewPage();
                        rows.Add(bandRows[i]);
                        foreach (ReportControl child in c.Controls.Where(k => k.Kind != "Header")) Place(child, x, width);
                        rows.RemoveAt(rows.Count - 1);
                    }
                    break;
                case "Picture":
                    Picture picture = (Picture)c;
                    if (picture.Image == null) return;
                    // Scaled to fit its box, keeping the image's proportions.
                    float scale = Math.Min(c.Number("Width", 100) / picture.Image.Width, c.Number("Height", 50) / picture.Image.Height);
                    float w = picture.Image.Width * scale, ph = picture.Image.Height * scale;
                    if (y + ph > bottom) NewPage();
                    page.Controls.Add(new Picture { Kind = "Picture", Image = picture.Image, Left = x, Top = y, Width = w, Height = ph });
                    y += ph;
                    break;
                case "Line":
                    page.Controls.Add(new ReportControl { Kind = "Line", Left = x, Top = y + 2, Width = width });
                    y += 6;
                    break;
                default:
                    Fail("Unknown control '" + c.Kind + "'", 0);
                    break;
            }
        }

        private float LineHeight(string style)
        {
            return (float)Fonts.Size(output.StyleSheet, style) * 1.25f;
        }

        /// <summary>Breaks text at its line ends and between words (inside a word too long for the width).</summary>
        private List<string> Wrap(string text, XFont font, float width)
        {
            List<string> result = new List<string>();
            foreach (string paragraph in text.Replace("\r", string.Empty).Replace("\t", "    ").Split('\n'))
            {
                string line = string.Empty;
                foreach (Match m in Regex.Matches(paragraph, @"\s*\S+"))
                {
                    string word = m.Value;
                    if (line.Length > 0 && measure.MeasureString(line + word, font).Width > width)
                    {
                        result.Add(line);
                        line = string.Empty;
                        word = word.TrimStart();
                    }
                    if (measure.MeasureString(line + word, font).Width <= width)
                    {
                        line += word;
                        continue;
                    }
                    foreach (char ch in word)
                    {
                        if (line.Length > 0 && measure.MeasureString(line + ch, font).Width > width)
                        {
                            result.Add(line);
                            line = string.Empty;
                        }
                        line += ch;
                    }
                }
                result.Add(line);
            }
            return result;
        }

        private List<DataRow> Rows(ReportControl band)
        {
            string source = band.Attr("Source") ?? string.Empty, key = band.Attr("Key");
            DataRow parent = rows.Count > 0 ? rows[rows.Count - 1] : null;
            string[] parts = source.Split('.');
            object data;
            if (parts.Length == 2 && sources.TryGetValue(parts[0], out data) && data is DataSet && ((DataSet)data).Tables.Contains(parts[1]))
            {
                IEnumerable<DataRow> all = ((DataSet)data).Tables[parts[1]].Rows.Cast<DataRow>();
                if (key == null) return all.ToList();
                string childColumn = key.Split('=')[0], parentColumn = key.Split('=').Last();
                if (parent != null && parent.Table.Columns.Contains(parentColumn) && ((DataSet)data).Tables[parts[1]].Columns.Contains(childColumn))
                    return all.Where(r => Equals(r[childColumn].ToString(), parent[parentColumn].ToString())).ToList();
            }
            else if (parts.Length == 1 && parent != null && parent.Table.ChildRelations.Contains(source))
            {
                return parent.GetChildRows(source).ToList();
            }
            Fail("The data source '" + source + "'" + (key != null ? " with key '" + key + "'" : string.Empty) + " does not exist here", 0);
            return new List<DataRow>();
        }

        /// <summary>Replaces each {expression} of the text by its value.</summary>
        private string Evaluate(string text)
        {
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf('{', pos);
                if (open < 0) break;
                sb.Append(text, pos, open - pos);
                Expression e = new Expression(text, open + 1, Error);
                try
                {
                    sb.Append(Text(Value(e)));
                    e.Expect("}");
                    pos = e.Pos;
                }
                catch (ScriptException ex)
                {
                    onError(ex);
                    int close = text.IndexOf('}', open);
                    pos = close < 0 ? text.Length : close + 1;
                }
            }
            if (pos < text.Length) sb.Append(text, pos, text.Length - pos);
            return sb.ToString();
        }

        private object Value(Expression e)
        {
            int start = e.Pos;
            string literal = e.Literal();
            if (literal != null) return literal;
            List<string> names = new List<string> { e.Name() };
            while (e.Next(".")) names.Add(e.Name());
            if (e.Next("("))
            {
                List<object> args = new List<object>();
                do args.Add(Value(e)); while (e.Next(","));
                e.Expect(")");
                if (names.Count == 1 && names[0] == "Replace" && args.Count % 2 == 1)
                {
                    string s = Text(args[0]);
                    for (int i = 1; i < args.Count; i += 2) s = s.Replace(Text(args[i]), Text(args[i + 1]));
                    return s;
                }
                throw Error("No function " + names[0] + " taking " + args.Count + " arguments", start + 1);
            }
            object data;
            if (names.Count == 1)
            {
                switch (names[0])
                {
                    case "PageNumber": return output.Pages.Count;
                    case "Date": return DateTime.Now.ToShortDateString();
                    case "Section": return section;
                    case "Description": return output.Description;
                }
                for (int i = rows.Count - 1; i >= 0; i--)
                    if (rows[i].Table.Columns.Contains(names[0])) return rows[i][names[0]];
            }
            else if (sources.TryGetValue(names[0], out data))
            {
                DataSet ds = data as DataSet;
                if (ds != null && names.Count == 3 && ds.Tables.Contains(names[1]) && ds.Tables[names[1]].Columns.Contains(names[2]))
                    return ds.Tables[names[1]].Rows.Count > 0 ? ds.Tables[names[1]].Rows[0][names[2]] : null;
                System.Reflection.PropertyInfo property = data.GetType().GetProperty(names[1]);
                if (ds == null && names.Count == 2 && property != null) return property.GetValue(data, null);
            }
            throw Error("The name '" + string.Join(".", names) + "' does not exist in the current context", start + 1);
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private ScriptException Error(string message, int column)
        {
            CompilerResults results = new CompilerResults(new TempFileCollection());
            results.Errors.Add(new CompilerError(reportName, current.Line, column, "RS0001", message));
            return new ScriptException("Script error in report '" + reportName + "', line " + current.Line + ": " + message, results);
        }

        private void Fail(string message, int column)
        {
            onError(Error(message, column));
        }

        /// <summary>Reads the tokens of one expression: names, 'literals' ('' is a quote), punctuation.</summary>
        private sealed class Expression
        {
            private readonly string text;
            private readonly Func<string, int, ScriptException> error;
            internal int Pos;

            internal Expression(string text, int pos, Func<string, int, ScriptException> error)
            {
                this.text = text;
                this.error = error;
                Pos = pos;
            }

            private void Skip()
            {
                while (Pos < text.Length && char.IsWhiteSpace(text[Pos])) Pos++;
            }

            internal bool Next(string token)
            {
                Skip();
                if (string.CompareOrdinal(text, Pos, token, 0, token.Length) != 0) return false;
                Pos += token.Length;
                return true;
            }

            internal void Expect(string token)
            {
                if (!Next(token)) throw error("'" + token + "' expected", Pos + 1);
            }

            internal string Name()
            {
                Skip();
                int start = Pos;
                while (Pos < text.Length && (char.IsLetterOrDigit(text[Pos]) || text[Pos] == '_')) Pos++;
                if (Pos == start) throw error("Name expected", Pos + 1);
                return text.Substring(start, Pos - start);
            }

            internal string Literal()
            {
                if (!Next("'")) return null;
                StringBuilder sb = new StringBuilder();
                while (Pos < text.Length && !(text[Pos] == '\'' && !(Pos + 1 < text.Length && text[Pos + 1] == '\'')))
                {
                    if (text[Pos] == '\'') Pos++;
                    sb.Append(text[Pos++]);
                }
                Expect("'");
                return sb.ToString();
            }
        }
    }
}
