/*
 * Flags a case record as a duplicate when an external message service reports the same case as
 * paid. On the first evaluation for a given Ид_Объекта20.Код, the register's two large text fields
 * are zipped as H and L XML files. The archive is base64-encoded into the "IDESCheckDuplicates"
 * command template and sent over a WCF channel. The zipped answer is parsed into a static cache
 * that maps each N_ZAP to the IDCASE values of its paid SLUCH elements. Later records for that
 * register are only looked up in the cache. CollectRequiredAttributes must run before Evaluate
 * because it creates the cache, and a ReaderWriterLockSlim guards every access to it.
 */
using IDES.Entities;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using VCLib.Communication;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.Tools;

namespace IDES.Server.Resolver
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    public class DuplicatesCheck : IResolver
    {
        /// <summary>
        /// Cache from Ид_Объекта20.Код to N_ZAP to the list of paid IDCASE values. It is static, so
        /// all instances and threads share it, and it stays null until CollectRequiredAttributes
        /// runs.
        /// </summary>
        static Dictionary<Guid, Dictionary<int, List<int>>> _sluchs;
        static ReaderWriterLockSlim rwl = new ReaderWriterLockSlim();
        /// <summary>
        /// Requests the paths Evaluate reads: both large texts, Сфера2 and Ид_Объекта20 for the
        /// file name and cache key, Ид_Объекта14, and the record's own Ид_Объекта.
        /// </summary>
        public void CollectRequiredAttributes(AttributeCollector pc, AddressElement schet)
        {
            pc.Add(Criteria.FromPath(new AttributeKey[] { CaseRecord.RKey, ContainerEntity.Реестр_ФЛКKey, SchetEntity.БольшойТекст1Key }));
            pc.Add(Criteria.FromPath(new AttributeKey[] { CaseRecord.RKey, ContainerEntity.Реестр_ФЛКKey, SchetEntity.БольшойТекст2Key }));
            pc.Add(Criteria.FromPath(new AttributeKey[] { CaseRecord.RKey, ContainerEntity.Реестр_ФЛКKey, SchetEntity.Сфера2Key }));
            pc.Add(Criteria.FromPath(new AttributeKey[] { CaseRecord.RKey, ContainerEntity.Реестр_ФЛКKey, SchetEntity.Ид_Объекта20Key }));
            pc.Add(Criteria.FromPath(new AttributeKey[] { CaseRecord.RKey, ContainerEntity.Ид_Объекта14Key }));
            pc.Add(Criteria.FromAttribute(CaseRecord.Ид_ОбъектаKey));
            // Replacing the dictionary drops earlier results, so the next pass queries the service
            // again for each register.
            rwl.EnterWriteLock();
            try
            {
                _sluchs = new Dictionary<Guid, Dictionary<int, List<int>>>();
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }

        public bool Evaluate(AddressElement obj, out string tmpdesc, IList errList, List<Process> pr)
        {
            CaseRecord f = obj as CaseRecord;
            tmpdesc = null;
            if (f != null)
            {
                // The write lock covers both the key check and the remote call, so exactly one
                // thread queries a register while the others wait for its results to be cached.
                rwl.EnterWriteLock();
                try
                {
                    if (!_sluchs.ContainsKey(f.R.Реестр_ФЛК.Ид_Объекта20.Код))
                    {
                        // The key is added before the call, so a register is queried once even if
                        // the response has no data and the map stays empty.
                        _sluchs.Add(f.R.Реестр_ФЛК.Ид_Объекта20.Код, new Dictionary<int, List<int>>());
                        //Имена файлов H<Код МО>.XML и L<код МО>.XML
                        Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
                        // Both XML entries share one base name and differ only in the H or L
                        // prefix. The archive itself takes the H name with a .zip extension.
                        string nameFile = GetFileName(f.R.Реестр_ФЛК);
                        // The text is encoded with code page 1251 before zipping.
                        files.Add(String.Format("H{0}{1}",nameFile, ".xml"), System.Text.Encoding.GetEncoding(1251).GetBytes(Convert.ToString(f.R.Реестр_ФЛК.БольшойТекст1)));
                        files.Add(String.Format("L{0}{1}",nameFile, ".xml"), System.Text.Encoding.GetEncoding(1251).GetBytes(Convert.ToString(f.R.Реестр_ФЛК.БольшойТекст2)));
                        CommandTemplate WCF_MAP = Context.GetCommandTemplate("IDESCheckDuplicates");
                        MsgRequest RequestData = new MsgRequest();
                        RequestData.Name = "IDESCheckDuplicates";

                        WCF_MAP.SetValue("Name", String.Format("H{0}{1}", nameFile, ".zip"));
                        MsgResponse response = null;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // Zip disposes its ZipOutputStream before returning, which finishes
                            // the archive, so ms.ToArray yields a complete zip.
                            Zip(ms, files);
                            WCF_MAP.SetValue("Content", Convert.ToBase64String(ms.ToArray()));
                            RequestData.Data = WCF_MAP.CreateRecord(CommandTemplate.DataFormat.Default);
                        }
						// The endpoint settings come from the configuration entry named
						// "BasicHttpBinding_IMsgService", and a new factory is created for each
						// register queried.
						var myChannelFactory = new ChannelFactory<IMsgService>("BasicHttpBinding_IMsgService");
                        response = HelpServiceClient.MsgSend(myChannelFactory.CreateChannel(), RequestData);

                        // When the response carries no data, the register keeps an empty map, so
                        // none of its cases are flagged.
                        if (response.Data != null)
                        {
                            Dictionary<string, byte[]> files_answer = UnZip(Convert.FromBase64String(CommandTemplate.ReadRecord(response.Data, CommandTemplate.DataFormat.Default).GetValue("Content")));
                            XmlDocument xDocZap = new XmlDocument();
                            // Only the first entry of the returned archive is parsed, and it is
                            // decoded with Encoding.Default rather than code page 1251.
                            xDocZap.LoadXml(System.Text.Encoding.Default.GetString(files_answer.ToList()[0].Value));
                        
                            foreach (XmlNode node in xDocZap.DocumentElement.SelectNodes("ZAP"))
                            {
                                XmlNodeList listSluch = node.SelectNodes("SLUCH");
                                int npp = Convert.ToInt32(node["N_ZAP"].InnerText);
                                foreach (XmlNode xNodeSluch in listSluch)
                                {
                                    // Only an OPLATA of exactly "1" is recorded. For example, a
                                    // ZAP with N_ZAP 5 holding SLUCH IDCASE 12 with OPLATA 1 and
                                    // IDCASE 13 with OPLATA 0 yields the entry 5 → [12].
                                    if (xNodeSluch["OPLATA"].InnerText == "1")
                                    {
                                        // The lookup finds the map because the key was added
                                        // earlier under the same write lock.
                                        _sluchs.TryGetValue(f.R.Реестр_ФЛК.Ид_Объекта20.Код, out Dictionary<int, List<int>> list);
                                        if (!list.TryGetValue(npp, out List<int> idsluch))
                                        {
                                            idsluch = new List<int>();
                                            list.Add(npp, idsluch);
                                        }
                                        idsluch.Add(Convert.ToInt32(xNodeSluch["IDCASE"].InnerText));
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    rwl.ExitWriteLock();
                }
                // The lookup uses a read lock, so other threads can check records for registers
                // that are already cached at the same time.
                rwl.EnterReadLock();
                try
                {
                    // A record is a duplicate when its Ид_Объекта14.код matches an N_ZAP and its
                    // Ид_Объекта.код is among that entry's paid IDCASE values. With the example
                    // above, a record with codes 5 and 12 is flagged, while one with 5 and 13 is
                    // not.
                    if (_sluchs.TryGetValue(f.R.Реестр_ФЛК.Ид_Объекта20.Код, out Dictionary<int, List<int>> cached) &&
                        cached.ContainsKey(f.R.Ид_Объекта14.код) && 
                        cached[f.R.Ид_Объекта14.код].Contains(f.Ид_Объекта.код)) 
                    {
                        tmpdesc = "Найдет дубликат случая";
                        // Returning true marks the record, and error code "425" is appended to the
                        // caller's list.
                        errList.Add("425");
                        return true;
                    }
                }
                finally
                {
                    rwl.ExitReadLock();
                }
            }
            // Objects that are not a CaseRecord are never flagged.
            return false;
        }

        /// <summary>
        /// Reads every file entry of the archive into memory, keyed by entry name, and skips
        /// directory entries. Dictionary.Add throws if two entries have the same name.
        /// </summary>
        public static Dictionary<string, byte[]> UnZip(byte[] content)
        {
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            using (MemoryStream ms = new MemoryStream(content))
            {
                ICSharpCode.SharpZipLib.Zip.ZipFile zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(ms);
                byte[] buffer = new byte[4096];
                foreach (ZipEntry item in zf)
                {
                    if (item.IsFile)
                    {
                        using (var streamFile = zf.GetInputStream(item))
                        {
                            using (var streamMemory = new MemoryStream())
                            {
                                StreamUtils.Copy(zf.GetInputStream(item), streamMemory, buffer);
                                files.Add(item.Name, streamMemory.ToArray());
                            }
                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// Builds the base name from a fixed prefix, Сфера2, the current yyMM and the last four
        /// digits of Ид_Объекта20.код, left-padded with zeros. For example, a code of 123456
        /// contributes "3456" and a code of 42 contributes "0042".
        /// </summary>
        private static string GetFileName(SchetEntity s)
        {
            StringBuilder nameBuilder = new StringBuilder("S160053");
            nameBuilder.Append(String.Format("M16{0}_",
                                               Convert.ToString(s.Сфера2)));
            // DateTime.Now makes the name depend on the server clock's year and month.
            nameBuilder.Append(DateTime.Now.ToString("yyMM"));
            string code = s.Ид_Объекта20.код.ToString();
            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);
            nameBuilder.Append(code.PadLeft(4, '0'));

            return nameBuilder.ToString();
        }
        private static void Zip(MemoryStream ms, Dictionary<string, byte[]> files)
        {

            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms))
            {
                s.SetLevel(3); // 0 - store only to 9 - means best compression

                byte[] buffer = new byte[4096];

                foreach (KeyValuePair<string, byte[]> file in files)
                {
                    using (MemoryStream streamData = new MemoryStream(file.Value))
                    {
                        ZipEntry entry = new ZipEntry(ZipEntry.CleanName(file.Key));

                        // The size is set before PutNextEntry so the entry header already carries
                        // it.
                        entry.Size = Convert.ToInt64(streamData.Length);
                        s.PutNextEntry(entry);
                        StreamUtils.Copy(streamData, s, buffer);
                        s.Flush();
                    }
                }

                // The target MemoryStream stays open when the zip stream is closed
                s.IsStreamOwner = false;
            }
        }
        public string Name { get { return "Проверка на наличие дубликатов"; } }

        /// <summary>
        /// Clears the shared static cache, which affects every instance. The null-conditional
        /// covers the case where CollectRequiredAttributes never ran.
        /// </summary>
        public void Dispose()
        {
            rwl.EnterWriteLock();
            try
            {
                _sluchs?.Clear();
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }

    }
}
