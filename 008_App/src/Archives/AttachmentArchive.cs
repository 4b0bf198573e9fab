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
        /// Created on first use, including after SetEntries(null).
        /// </summary>
        public List<Attachments.AttachmentItem> GetEntries() { if(entries == null) {entries = new List<Attachments.AttachmentItem>();} return entries; }
        public void SetEntries(List<Attachments.AttachmentItem> value) { entries = value; }

        public byte[] ToBytes()
        {
            System.IO.MemoryStream ms = Core.Holders.MemoryStreamFactory.c6d04d55cd7c403a86cc8a524ac4b5c8(); 
            try
            {
                WriteZip(ms);
                return Core.Holders.StreamBytes.gap(ms);
            }
            finally
            {
                if (ms != null)
                    ((System.IDisposable)ms).Dispose();
            }
        }

        /// <summary>
        /// Adds to the current entries rather than replacing them, so SetState clears first.
        /// Directory entries are skipped, and one copy buffer is shared by all files.
        /// </summary>
        public void ReadZip(byte[] file)
        {
            System.IO.MemoryStream ms = Core.Holders.aqz.c6d04d55cd7c403a86cc8a524ac4b5c8(file); 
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
                            System.IO.MemoryStream mm = Core.Holders.MemoryStreamFactory.c6d04d55cd7c403a86cc8a524ac4b5c8(); 
                            try
                            {
                                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(stream, mm, buf);
                                document.Content = Core.Holders.StreamBytes.gap(mm);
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
                        // Reached only after a full copy, so an entry that fails to read is never
                        // half-added.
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
        /// "Content" holds the zip of all entries as base64 and is always written, even when there
        /// are no entries.
        /// </summary>
        public IDictionary<string, object> GetState() { IDictionary<string, object> state = new Dictionary<string, object>(); state["Name"] = ArchiveName; System.IO.MemoryStream ms = Core.Holders.MemoryStreamFactory.c6d04d55cd7c403a86cc8a524ac4b5c8(); try { WriteZip(ms); state["Content"] = Convert.ToBase64String(Core.Holders.StreamBytes.gaq(ms), 0, (int)Core.Holders.StreamLength.ac89787478ff48b0b7f15193aece4aca(ms)); } finally { if (ms != null) ((System.IDisposable)ms).Dispose(); } return state; }
        /// <summary>
        /// Old entries are dropped before unpacking, so the result holds only what "Content"
        /// carries. A missing or empty value leaves the archive empty.
        /// </summary>
        public void SetState(IDictionary<string, object> state) { ArchiveName= (String)state["Name"]; GetEntries().Clear(); if (state.ContainsKey("Content")) { string q = (string)state["Content"]; if (!String.IsNullOrEmpty(q)) { byte[] data = Convert.FromBase64String(q); ReadZip(data); } } }

        /// <summary>
        /// Entries are written in list order. The zip stream is disposed even if an entry fails.
        /// </summary>
        private void WriteZip(System.IO.MemoryStream output)
        {
            ZipOutputStream zipOutputStream = new ZipOutputStream(output); 
            try
            {
                // On SharpZipLib's 0 to 9 scale, level 3 favours speed over size.
                zipOutputStream.SetLevel(3);
                byte[] buffer = new byte[4096];
                foreach (Attachments.AttachmentItem doc in this.GetEntries())
                {
                    System.IO.MemoryStream file = Core.Holders.aqz.c6d04d55cd7c403a86cc8a524ac4b5c8(doc.Content); 
                    try
                    {
                        ZipEntry entry = new ZipEntry(Core.Holders.nm.df09ef5396a049f7b89c971552a1d947(doc.FileName));
                        Core.Holders.aro.gbl(entry, Core.Holders.StreamLength.ac89787478ff48b0b7f15193aece4aca(file));
                        Core.Holders.arp.gbn(zipOutputStream, entry);
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(file, zipOutputStream, buffer);
                        Core.Holders.arq.gbp(zipOutputStream);
                    }
                    finally
                    {
                        if (file != null)
                            ((System.IDisposable)file).Dispose();
                    }
                }
                Core.Holders.ZipStreamCloser.cd86b17269754077a66492924748c1db(zipOutputStream, false);
            }
            finally
            {
                if (zipOutputStream != null)
                    ((System.IDisposable)zipOutputStream).Dispose();
            }
        }
    }
}
