// Stand-in for the vendor's report results (VCLib.Common.Collections): the document that a report
// template gave for an object (its file name and bytes), kept in a field of the object's record.
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace VCLib.Common.Collections
{
    public partial class ReportResult
    {
        public string FileName { get; set; }
        public byte[] Content { get; set; }

        public ReportResult(string fileName, byte[] content)
        {
            FileName = fileName;
            Content = content;
        }

        /// <summary>Writes the document to the temp folder (packed into a zip when asked) and prints it.</summary>
        public void Print(bool packToZip)
        {
            string path = Path.Combine(Path.GetTempPath(), FileName);
            if (packToZip)
            {
                path = Path.ChangeExtension(path, ".zip");
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
                {
                    zip.PutNextEntry(new ZipEntry(FileName));
                    zip.Write(Content, 0, Content.Length);
                }
            }
            else
            {
                File.WriteAllBytes(path, Content);
            }
            // The printer is a device: the plain report engine's viewer shows what it would print.
            VCLib.Client.PlainReports.Show(this);
        }
    }

    public partial class ReportResults : List<ReportResult>
    {
    }

    /// <summary>The reports of an object: the documents held in the named field of its record.</summary>
    public static partial class ReportExtensions
    {
        public static ReportResults GetReports(this object owner, string fieldName, bool createIfNotExist, bool displayMessageOnError, bool displayOkMessage, Dictionary<string, object> fieldValues)
        {
            ReportResults results = new ReportResults();
            try
            {
                results.AddRange(owner.GetReportList(fieldName, createIfNotExist, fieldValues));
            }
            catch (NotSupportedException ex) when (displayMessageOnError)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return results;
        }

        public static List<ReportResult> GetReportList(this object owner, string fieldName, bool createIfNotExist, Dictionary<string, object> fieldValues)
        {
            List<ReportResult> list = new List<ReportResult>();
            VCLib.Entities.EntityData entity = owner as VCLib.Entities.EntityData;
            object value = entity == null ? null : entity[fieldName].Value;
            if (value is byte[] bytes)
                list.Add(new ReportResult(fieldName, bytes));
            else if (value is string text && text.Length > 0)
                list.Add(new ReportResult(fieldName, System.Text.Encoding.UTF8.GetBytes(text)));
            else if (createIfNotExist)
                list.Add(VCLib.Client.PlainReports.Render(fieldName, new[] { entity }));
            return list;
        }
    }
}
