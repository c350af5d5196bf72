// Stands in for PerpetuumSoft's report object model (PerpetuumSoft.Reporting.DOM): a template or a
// rendered document, its pages and controls, and its style sheet, read from and written to the
// stand-in's own XML (root <Report>, see dbdescLib/resources/dbdesc.rst).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PerpetuumSoft.Reporting.DOM
{
    /// <summary>
    /// A template page or control (element name in Kind, settings in Attributes, literal text with
    /// {expressions} in Text), or a rendered item placed at Left/Top on a rendered page.
    /// </summary>
    public class ReportControl
    {
        internal string Kind;
        internal Dictionary<string, string> Attributes = new Dictionary<string, string>();
        internal string Text = string.Empty;
        internal List<ReportControl> Controls = new List<ReportControl>();
        internal int Line;
        internal float Left, Top, Width, Height;

        internal string Name { get { return Attr("Name"); } }

        public ReportControl ControlByName(string name)
        {
            foreach (ReportControl c in Controls)
            {
                ReportControl found = c.Name == name ? c : c.ControlByName(name);
                if (found != null) return found;
            }
            return null;
        }

        internal string Attr(string name)
        {
            string value;
            return Attributes.TryGetValue(name, out value) ? value : null;
        }

        internal float Number(string name, float fallback)
        {
            string value = Attr(name);
            return value == null ? fallback : float.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static ReportControl FromXml(XElement e)
        {
            ReportControl c = e.Name.LocalName == "Picture" ? new Picture() : new ReportControl();
            c.Kind = e.Name.LocalName;
            c.Line = ((System.Xml.IXmlLineInfo)e).LineNumber;
            foreach (XAttribute a in e.Attributes()) c.Attributes[a.Name.LocalName] = a.Value;
            c.Text = string.Concat(e.Nodes().OfType<XText>().Select(t => t.Value)).Trim();
            foreach (XElement child in e.Elements()) c.Controls.Add(FromXml(child));
            c.ReadExtra();
            return c;
        }

        internal XElement ToXml()
        {
            XElement e = new XElement(Kind, Attributes.Select(a => new XAttribute(a.Key, a.Value)));
            if (Text.Length > 0) e.Add(Text);
            WriteExtra(e);
            foreach (ReportControl c in Controls) e.Add(c.ToXml());
            return e;
        }

        internal virtual void ReadExtra() { }
        internal virtual void WriteExtra(XElement e) { }
    }

    /// <summary>A picture; its image travels through the saved template as base64 PNG.</summary>
    public class Picture : ReportControl
    {
        public Image Image { get; set; }

        internal override void ReadExtra()
        {
            string data = Attr("Data");
            Attributes.Remove("Data");
            if (data != null) Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }

        internal override void WriteExtra(XElement e)
        {
            if (Image == null) return;
            MemoryStream ms = new MemoryStream();
            Image.Save(ms, ImageFormat.Png);
            e.SetAttributeValue("Data", Convert.ToBase64String(ms.ToArray()));
        }
    }

    /// <summary>
    /// The pages of a template (one per section, removable by index) or of a rendered document
    /// (one per sheet); a template's page header and footer are kept apart from Pages.
    /// </summary>
    public class Document
    {
        public string Description { get; set; }
        public List<ReportControl> Pages { get; } = new List<ReportControl>();
        public StyleSheet StyleSheet { get; set; }
        internal ReportControl PageHeader, PageFooter;

        internal static Document Load(string xml)
        {
            XElement root = XElement.Parse(xml, LoadOptions.SetLineInfo);
            Document d = new Document { Description = (string)root.Attribute("Description") ?? string.Empty };
            foreach (XElement e in root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "StyleSheet": d.StyleSheet = StyleSheet.FromXml(e); break;
                    case "PageHeader": d.PageHeader = ReportControl.FromXml(e); break;
                    case "PageFooter": d.PageFooter = ReportControl.FromXml(e); break;
                    default: d.Pages.Add(ReportControl.FromXml(e)); break;
                }
            }
            return d;
        }

        internal string Save()
        {
            XElement root = new XElement("Report", new XAttribute("Description", Description ?? string.Empty));
            if (StyleSheet != null) root.Add(StyleSheet.ToXml());
            if (PageHeader != null) root.Add(PageHeader.ToXml());
            if (PageFooter != null) root.Add(PageFooter.ToXml());
            foreach (ReportControl page in Pages) root.Add(page.ToXml());
            return root.ToString();
        }
    }

    /// <summary>Named text styles: Font, Size, Bold, Italic, Color (#RRGGBB), SpaceBefore, Indent.</summary>
    public class StyleSheet
    {
        internal Dictionary<string, Dictionary<string, string>> Styles = new Dictionary<string, Dictionary<string, string>>();

        internal static StyleSheet FromXml(XElement e)
        {
            StyleSheet s = new StyleSheet();
            foreach (XElement style in e.Elements("Style"))
                s.Styles[(string)style.Attribute("Name")] = style.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
            return s;
        }

        internal XElement ToXml()
        {
            return new XElement("StyleSheet", Styles.Values.Select(st => new XElement("Style", st.Select(a => new XAttribute(a.Key, a.Value)))));
        }

        /// <summary>A setting of a style; a style without it, or an unknown style, takes Default's.</summary>
        internal string Get(string style, string setting, string fallback)
        {
            Dictionary<string, string> st;
            string value;
            if (style != null && Styles.TryGetValue(style, out st) && st.TryGetValue(setting, out value)) return value;
            if (Styles.TryGetValue("Default", out st) && st.TryGetValue(setting, out value)) return value;
            return fallback;
        }
    }
}
