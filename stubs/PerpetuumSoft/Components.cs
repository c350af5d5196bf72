// Stands in for PerpetuumSoft's report components (PerpetuumSoft.Reporting.Components): a manager
// holding named data sources and report slots, and the slot that loads, saves and renders a template.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Rendering;

namespace PerpetuumSoft.Reporting.Components
{
    public class ReportManager
    {
        public ReportManager()
        {
            Reports = new ReportSlotCollection(this);
        }

        /// <summary>Data sources by the name the template uses: a DataSet, or an object whose properties are read.</summary>
        public Dictionary<string, object> DataSources { get; } = new Dictionary<string, object>();
        public ReportSlotCollection Reports { get; private set; }
    }

    /// <summary>Slots of one manager; a slot added here renders from that manager's data sources.</summary>
    public class ReportSlotCollection : Collection<ReportSlot>
    {
        private readonly ReportManager manager;

        internal ReportSlotCollection(ReportManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, ReportSlot item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class ReportSlot
    {
        internal ReportManager Manager;
        public Document Document { get; set; }
    }

    /// <summary>A slot whose template is the XML text held in DocumentStream.</summary>
    public class InlineReportSlot : ReportSlot
    {
        public string DocumentStream { get; set; }
        public string ReportName { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public event EventHandler<RenderingErrorEventArgs> RenderingError;

        public Document LoadReport()
        {
            return Document.Load(DocumentStream);
        }

        public void SaveReport(Document document)
        {
            DocumentStream = document.Save();
        }

        public Document RenderDocument(IRenderSite site)
        {
            if (Manager == null) throw new InvalidOperationException("The report slot has not been added to a ReportManager.");
            site.ProgressStart();
            Document rendered = new Renderer(Document.Load(DocumentStream), Manager.DataSources, ReportName, OnError, site).Render();
            site.DocumentCompleted(rendered);
            site.ProgressEnd();
            return rendered;
        }

        /// <summary>
        /// An error is passed to RenderingError; rendering goes on when the handlers return
        /// (ContinueOnCorrect), and the error is thrown when there is no handler.
        /// </summary>
        private void OnError(Exception error)
        {
            if (RenderingError == null) throw error;
            RenderingError(this, new RenderingErrorEventArgs(error));
        }
    }

    public class RenderingErrorEventArgs : EventArgs
    {
        internal RenderingErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
