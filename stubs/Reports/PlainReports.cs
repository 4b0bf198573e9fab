// Stand-in for the vendor's report engine (a renderer, which is not rebuilt): a report template's
// document is made in its plainest form, a text with the template's name and, for each object
// printed, its entity, key and the values of its attributes. The report server's process
// CREATE_DOCUMENT_SERVER and the client's printers make their documents here; a document is written
// to the temp folder and shown in a plain window.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VCLib.Common.Collections;
using VCLib.Entities;

namespace VCLib.Client
{
    public static partial class PlainReports
    {
        /// <summary>The document of the template for the objects.</summary>
        public static ReportResult Render(string template, IEnumerable items)
        {
            StringBuilder text = new StringBuilder(template).AppendLine();
            foreach (EntityData item in items)
            {
                text.AppendLine().Append(item.DataName).Append(' ').Append(item.Key).AppendLine();
                foreach (string column in item.Record.Columns)
                {
                    object value = item.Record.Get(column);
                    if (value != null && (value is string || !(value is IEnumerable)))
                        text.Append(column).Append(": ").Append(value).AppendLine();
                }
            }
            return new ReportResult(template + ".txt", Encoding.UTF8.GetBytes(text.ToString()));
        }

        /// <summary>Writes the document to the temp folder and shows it.</summary>
        public static void Show(ReportResult document)
        {
            File.WriteAllBytes(Path.Combine(Path.GetTempPath(), document.FileName), document.Content);
            if (!ClientApplication.ShowForms)
                return;
            using (Form viewer = new Form { Text = document.FileName, Width = 640, Height = 480 })
            {
                viewer.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = Encoding.UTF8.GetString(document.Content) });
                viewer.ShowDialog(ClientApplication.MainWindow);
            }
        }

        /// <summary>The report server's CREATE_DOCUMENT_SERVER: the document of the process's "Template" for the objects of its argument.</summary>
        internal class DocumentHandler : Processing.ProcessHandlerBase
        {
            public override void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
            {
                ReportResult document = Render((string)process["Template"], (IEnumerable)process["Argument"]);
                process["Document"] = document;
                output.Result = new ReportResults { document };
            }
        }
    }
}
