/*
 * Packs a list of attachment items into an in-memory zip and unpacks a zip back into that list,
 * and exposes the zip as a Base64 state value next to the archive name. WriteZip is the one writer
 * behind both ToBytes and GetState. ReadZip only appends, so SetState clears the list before
 * calling it. The list is created lazily, so code should reach it through GetEntries rather than
 * the field.
 */
using System;
using System.Collections.Generic;
using sc = System.Collections;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Attachments;
using Contracts2;
using Core.Holders;
namespace Archives
{
    [Serializable]
    public class AttachmentArchive: Contracts2.IStateful
    {
        public string ArchiveName;
        private List<Attachments.AttachmentItem> entries;
        /// <summary>
        /// Never returns null; after SetEntries(null) the next call starts a fresh empty list.
        /// </summary>
        public List<Attachments.AttachmentItem> GetEntries() { if(entries == null) {entries = new List<Attachments.AttachmentItem>();} return entries; }
        public void SetEntries(List<Attachments.AttachmentItem> value) { entries = value; }

        public byte[] ToBytes()
        {
            System.IO.MemoryStream ms = new MemoryStream(); 
            try
            {
                WriteZip(ms);
                // ToArray still works here because WriteZip leaves the memory stream open.
                return ms.ToArray();
            }
            finally
            {
                if (ms != null)
                    ((System.IDisposable)ms).Dispose();
            }
        }

        /// <summary>
        /// Appends to the existing entries without clearing them, and skips directory entries.
        /// Names are kept as stored, including any folder part. One 4096-byte buffer is reused for
        /// every entry.
        /// </summary>
        public void ReadZip(byte[] file)
        {
            System.IO.MemoryStream ms = new MemoryStream(file); 
            try
            {
                ZipFile zipFile = new ZipFile(ms);
                byte[] buf = new byte[4096];
                foreach (ZipEntry entry in zipFile)
                {
                    if (entry.IsFile)
                    {
                        Attachments.AttachmentItem document = new Attachments.AttachmentItem();
                        document.FileName = entry.Name;
                        System.IO.Stream stream = zipFile.GetInputStream(entry); 
                        try
                        {
                            System.IO.MemoryStream mm = new MemoryStream(); 
                            try
                            {
                                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(stream, mm, buf);
                                document.Content = mm.ToArray();
                            }
                            finally
                            {
                                if (mm != null)
                                    ((System.IDisposable)mm).Dispose();
                            }
                        }
                        finally
                        {
                            if (stream != null)
                                ((System.IDisposable)stream).Dispose();
                        }
                        this.GetEntries().Add(document);
                    }
                }
            }
            finally
            {
                if (ms != null)
                    ((System.IDisposable)ms).Dispose();
            }
        }

        /// <summary>
        /// GetBuffer returns the whole internal buffer, which can be longer than the data, so only
        /// the first ms.Length bytes are encoded. Reading Length after WriteZip depends on the
        /// stream still being open.
        /// </summary>
        public IDictionary<string, object> GetState() { IDictionary<string, object> state = new Dictionary<string, object>(); state["Name"] = ArchiveName; System.IO.MemoryStream ms = new MemoryStream(); try { WriteZip(ms); state["Content"] = Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length); } finally { if (ms != null) ((System.IDisposable)ms).Dispose(); } return state; }
        /// <summary>
        /// A missing "Name" key makes the indexer throw. If "Content" is absent or empty the
        /// archive ends up named but with no entries.
        /// </summary>
        public void SetState(IDictionary<string, object> state) { ArchiveName= (String)state["Name"]; GetEntries().Clear(); if (state.ContainsKey("Content")) { string q = (string)state["Content"]; if (!String.IsNullOrEmpty(q)) { byte[] data = Convert.FromBase64String(q); ReadZip(data); } } }

        private void WriteZip(System.IO.MemoryStream output)
        {
            ZipOutputStream zipOutputStream = new ZipOutputStream(output); 
            try
            {
                // Uses a low-to-middle level on the 0–9 scale, favouring speed over size.
                zipOutputStream.SetLevel(3);
                byte[] buffer = new byte[4096];
                foreach (Attachments.AttachmentItem doc in this.GetEntries())
                {
                    // An item whose Content is null makes the MemoryStream constructor throw, and
                    // the zip is left unfinished.
                    System.IO.MemoryStream file = new MemoryStream(doc.Content); 
                    try
                    {
                        // Only the file-name part is kept, so "a/x.txt" and "b/x.txt" would both
                        // be stored as "x.txt".
                        ZipEntry entry = new ZipEntry(Path.GetFileName(doc.FileName));
                        entry.Size = file.Length;
                        zipOutputStream.PutNextEntry(entry);
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(file, zipOutputStream, buffer);
                        zipOutputStream.CloseEntry();
                    }
                    finally
                    {
                        if (file != null)
                            ((System.IDisposable)file).Dispose();
                    }
                }
                // Stops the zip stream's Dispose from closing the caller's MemoryStream, which
                // GetState still reads from afterwards.
                zipOutputStream.IsStreamOwner = false;
            }
            finally
            {
                if (zipOutputStream != null)
                    ((System.IDisposable)zipOutputStream).Dispose();
            }
        }
    }
}
