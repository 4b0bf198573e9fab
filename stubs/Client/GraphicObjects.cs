// Stand-in for the vendor's print document library (GraphicObjects.Document): a .tpx document read
// as its lines of text, printed page by page on a printer (the named one or the default) or shown in
// a print preview.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace GraphicObjects
{
    public partial class Document
    {
        private readonly List<string> lines = new List<string>();
        private int next;

        public string FileName { get; private set; }

        public IReadOnlyList<string> Lines => lines;

        public static Document Load(string fileName)
        {
            Document document = new Document { FileName = fileName };
            document.lines.AddRange(File.ReadAllLines(fileName));
            return document;
        }

        /// <summary>Prints the document with the printer of the name (null: the default one).</summary>
        public void Print(PrintDocument printer, string printerName)
        {
            if (!string.IsNullOrEmpty(printerName))
                printer.PrinterSettings.PrinterName = printerName;
            Attach(printer);
            printer.Print();
        }

        /// <summary>The preview dialog showing the document on its print document.</summary>
        public Form GetPrintPreview(PrintPreviewDialog dialog)
        {
            Attach(dialog.Document);
            dialog.Text = Path.GetFileName(FileName);
            return dialog;
        }

        private void Attach(PrintDocument printer)
        {
            printer.DocumentName = Path.GetFileName(FileName);
            printer.BeginPrint += (s, e) => next = 0;
            printer.PrintPage += PrintPage;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                }
            }
            e.HasMorePages = next < lines.Count;
        }
    }
}
