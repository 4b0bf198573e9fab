/*
 * Shows report HTML in a docked WebBrowser and forwards its Navigating events to registered
 * handlers. LoadPrintContent fetches the first report result, decompresses it to UTF-8 text and
 * passes it to PrintUrl, which writes it into the browser document. The flag stored beforehand
 * decides whether that document is cleared before writing.
 */
namespace PrintBrowser
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using VCLib.Common.Collections;
    using VCLib.Client.Common;
    using VCLib.Client;
    using DataLayer;

    public class WebPrintControl : UserControl
    {
        /// <summary>
        /// Set by LoadPrintContent before PrintUrl runs. When true, PrintUrl writes into the
        /// current document without opening a new one, so the text follows what is already there.
        /// </summary>
        private bool mscAsRefData;
        private NavigatingHandler NavigateCall;
        private IContainer components;
        private WebBrowser _wb;

        /// <summary>
        /// Adds the handler without a lock. It combines the handler with the current chain and
        /// swaps the result in only if no other thread changed the field meanwhile. Otherwise it
        /// retries with the newer chain, so no concurrent add or remove is lost.
        /// </summary>
        public void AddNavigatingHandler(NavigatingHandler value)
        {
            NavigatingHandler navigatingEvent = this.NavigateCall;
            NavigatingHandler comparand = null;
            do
            {
                comparand = navigatingEvent;
                NavigatingHandler handler3 = (NavigatingHandler)Delegate.Combine(comparand, value);
                navigatingEvent = Interlocked.CompareExchange<NavigatingHandler>(ref this.NavigateCall, handler3, comparand);
            }
            while (navigatingEvent != comparand);
        }

        /// <summary>
        /// Uses the same retry loop as AddNavigatingHandler but removes the handler instead.
        /// Removing a handler that is not in the chain leaves the chain unchanged.
        /// </summary>
        public void RemoveNavigatingHandler(NavigatingHandler value)
        {
            NavigatingHandler navigatingEvent = this.NavigateCall;
            NavigatingHandler comparand = null;
            do
            {
                comparand = navigatingEvent;
                NavigatingHandler handler3 = (NavigatingHandler)Delegate.Remove(comparand, value);
                navigatingEvent = Interlocked.CompareExchange<NavigatingHandler>(ref this.NavigateCall, handler3, comparand);
            }
            while (navigatingEvent != comparand);
        }

        private void OnWebBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (this.NavigateCall != null)
            {
                this.NavigateCall(sender, e);
            }
        }

        public static string BuildReportText(object reportRef, string controlId)
        {
            // Only the first result is used, and an empty list makes the indexer throw.
            List<ReportResult> list = ReportCommon.JIJRetrieveResHTML(reportRef, controlId, true, null);
            return TrackingMode.Decompress(System.Text.Encoding.UTF8, list[0].Content);
        }

        public void LoadPrintContent(object reportRef, string controlId, bool cpu)
        {
            this.mscAsRefData = cpu;
            string displayString = BuildReportText(reportRef, controlId);
            PrintUrl(displayString);
        }

        public void PrintWithoutPreview(object reportRef, string controlId)
        {
            // Passing false makes PrintUrl clear the document before writing.
            LoadPrintContent(reportRef, controlId, false);
        }

        public void NavigateTo(string content)
        {
            _wb.Navigate(content);
        }

        public void PrintUrl(string url)
        {
            _wb.AllowNavigation = true;
            // A browser that has never loaded has no Document, so it loads about:blank and pumps
            // messages until it is idle. DoEvents can run other UI events during this wait.
            if (_wb.Document == null)
            {
                _wb.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                }
                while (_wb.IsBusy);
            }
            if (!mscAsRefData)
            {
                _wb.Document.OpenNew(true);
            }
            // The string is written as document markup, not navigated to.
            _wb.Document.Write(url);
            _wb.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._wb = new WebBrowser();
            this.SuspendLayout();
            this._wb.Dock = DockStyle.Fill;
            this._wb.Location = new Point(0, 0);
            this._wb.MinimumSize = new Size(20, 20);
            this._wb.Name = "wb";
            this._wb.Size = new Size(331, 181);
            this._wb.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this._wb);
            this.Name = "PrintBrowserControl";
            this.Size = new Size(331, 181);
            this.ResumeLayout(false);
        }

        internal delegate void StatusHandler(string s);

        public delegate void NavigatingHandler(object sender, WebBrowserNavigatingEventArgs e);
    }
}
