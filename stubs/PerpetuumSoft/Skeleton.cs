// SKELETON (temporary): compile surface of the report engine's stand-in; being replaced.
using System;
using System.Collections.Generic;
using System.Xml;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Rendering;

namespace PerpetuumSoft.Reporting.Components
{
    public class ReportManager
    {
        public Dictionary<string, object> DataSources { get; } = new Dictionary<string, object>();
        public List<ReportSlot> Reports { get; } = new List<ReportSlot>();
    }
    public class ReportSlot
    {
        public Document Document { get; set; }
    }
    public class InlineReportSlot : ReportSlot
    {
        public string DocumentStream { get; set; }
        public string ReportName { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public event EventHandler<RenderingErrorEventArgs> RenderingError;
        public Document LoadReport() { throw new NotImplementedException(); }
        public void SaveReport(Document document) { throw new NotImplementedException(); }
        public Document RenderDocument(IRenderSite site) { throw new NotImplementedException(); }
    }
    public class RenderingErrorEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
    }
}
namespace PerpetuumSoft.Reporting.DOM
{
    public class Document
    {
        public string Description { get; set; }
        public List<ReportControl> Pages { get; } = new List<ReportControl>();
        public StyleSheet StyleSheet { get; set; }
    }
    public class ReportControl
    {
        public object ControlByName(string name) { return null; }
    }
    public class Picture : ReportControl
    {
        public System.Drawing.Image Image { get; set; }
    }
    public class StyleSheet
    {
    }
}
namespace PerpetuumSoft.Reporting.Rendering
{
    public enum ExceptionMode { ContinueOnCorrect }
    public class ScriptException : Exception
    {
        public System.CodeDom.Compiler.CompilerResults CompilerResults { get; set; }
    }
    public interface IRenderSite
    {
        void ProgressStart();
        void ShowProgress(string state, string subState);
        void ProgressEnd();
        void DocumentCompleted(Document document);
    }
}
namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter
    {
        public bool EmbedFonts { get; set; }
        public bool Compress { get; set; }
        public bool KeepOriginalImageResolutionAndQuality { get; set; }
        public void Export(Document document, string fileName, bool showDialog) { throw new NotImplementedException(); }
    }
}
namespace PerpetuumSoft.Framework.Serialization
{
    public class XSerializationManager
    {
        public object Deserialize(XmlReader reader) { throw new NotImplementedException(); }
    }
}
