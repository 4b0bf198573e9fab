/*
 * Bulk-copies FIAS and GAR XML files into tables of the FIAS schema in SQL Server. Execute reads
 * the ParamZip path and the FIAS connection string. For each file, a helper sets the destination
 * table and column mappings on its own SqlBulkCopy and returns the XmlRowReader that will feed it.
 * Files come from a recursive scan for .XML files, sorted ordinally.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using VCLib.Common;
using XmlRows;

namespace FiasImport
{
    internal partial class FiasImporter
    {
        // загрузить в БД: ГАР ФИАС из папки (LoadGARFIAS) или файлы ФИАС из архива (LoadFIASFiles);
        // сначала для каждого файла выбираются таблица, сопоставление колонок и читатель строк,
        // затем строки пишутся в БД
        public override void Execute(Process process, ProcessOutput output)
        {
            String путь = (String)process["ParamZip"];
            // If the FIAS entry is missing, ConnectionStrings returns null, so this line throws
            // before any file is opened.
            String строкаСоединения = System.Configuration.ConfigurationManager.ConnectionStrings["FIAS"].ConnectionString;
            List<KeyValuePair<SqlBulkCopy, XmlRowReader>> загрузки = new List<KeyValuePair<SqlBulkCopy, XmlRowReader>>();
            // This is an exact, case-sensitive comparison, so any other process name, not only
            // LoadGARFIAS, takes the folder branch.
            if (process.Name == "LoadFIASFiles")
            {   // распаковать архив во временную папку
                String папка = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                new ICSharpCode.SharpZipLib.Zip.FastZip().ExtractZip(путь, папка, null);
                foreach (String файл in GetXmlFiles(папка))
                {
                    String вид = GetFileKind(файл);
                    // Only kinds listed in templist are loaded, and the archive's other files are
                    // skipped.
                    if (!templist.Contains(вид))
                        continue;
                    // Each file gets its own SqlBulkCopy, built from the connection string so that
                    // it manages its own connection.
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(строкаСоединения);
                    bulkCopy.DestinationTableName = "FIAS." + вид;
                    загрузки.Add(new KeyValuePair<SqlBulkCopy, XmlRowReader>(bulkCopy, PrepareFiasImport(вид, bulkCopy, new XmlTextReader(файл))));
                }
            }
            else
            {
                foreach (String файл in GetXmlFiles(путь))
                {
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(строкаСоединения);
                    загрузки.Add(new KeyValuePair<SqlBulkCopy, XmlRowReader>(bulkCopy, PrepareGarFile(файл, bulkCopy)));
                }
            }
            // Writing starts only after every file has been prepared, and it follows the same
            // sorted file order.
            foreach (KeyValuePair<SqlBulkCopy, XmlRowReader> загрузка in загрузки)
            {
                // The two using blocks dispose the copy and the reader once WriteToServer returns
                // or throws. Declaring the reader as IDataReader requires XmlRowReader to
                // implement that interface.
                using (загрузка.Key)
                using (System.Data.IDataReader строки = загрузка.Value)
                    загрузка.Key.WriteToServer(строки);
            }
        }

        // файлы XML папки и её подпапок (ГАР: папки регионов)
        private static List<String> GetXmlFiles(String папка)
        {
            List<String> файлы = new List<String>();
            foreach (String файл in Directory.GetFiles(папка, "*", SearchOption.AllDirectories))
                if (String.Equals(Path.GetExtension(файл), ".XML", StringComparison.OrdinalIgnoreCase))
                    файлы.Add(файл);
            // The ordinal sort keeps the order the same across runs. Uppercase sorts before
            // lowercase, so Z.XML comes before a.XML.
            файлы.Sort(StringComparer.Ordinal);
            return файлы;
        }

        // вид файла по имени: AS_ADDR_OBJ_20230101_<guid>.XML -> ADDR_OBJ; имя другого вида - целиком
        private static String GetFileKind(String файл)
        {
            String имя = Path.GetFileNameWithoutExtension(файл);
            // The lazy group takes the shortest run of capitals and underscores that is followed
            // by _, eight digits and _, so AS_ADDR_OBJ_PARAMS_12345678_x gives ADDR_OBJ_PARAMS.
            // The match is case-sensitive, so a lowercase as_ prefix fails and the whole name is
            // used.
            Match вид = Regex.Match(имя, @"^AS_([A-Z_]+?)_\d{8}_");
            return вид.Success ? вид.Groups[1].Value : имя;
        }

        // файл ГАР: таблица по имени файла, сопоставление колонок и читатель строк
        private static XmlRowReader PrepareGarFile(String файл, SqlBulkCopy bulkCopy)
        {
            String таблица = GetFileKind(файл);
            bulkCopy.DestinationTableName = "FIAS." + таблица;
            // The table name keeps the bare kind, while PrepareGarImport receives it with a
            // leading underscore, for example _HOUSES for table FIAS.HOUSES.
            return PrepareGarImport("_" + таблица, bulkCopy, new XmlTextReader(файл));
        }

        // файл ФИАС старого формата: сопоставление колонок и читатель строк по виду файла
        private XmlRowReader PrepareFiasImport(String вид, SqlBulkCopy bulkCopy, XmlTextReader reader)
        {
            switch (вид)
            {
                case "NORMDOC":
                    MapNormDocColumns(bulkCopy);
                    return new NormativeDocuments.NormativeDocumentRecord(reader);
                case "STEAD":
                    MapSteadColumns(bulkCopy);
                    return new Steads.Readers.SteadReader(reader);
                case "HOUSE":
                    MapHouseColumns(bulkCopy);
                    return new Houses.Readers.HouseReader(reader);
                case "ROOM":
                    MapRoomColumns(bulkCopy);
                    return new Rooms.Readers.RoomReader(reader);
                // Any kind other than the four above that passed templist gets the address-object
                // mapping and reader.
                default:
                    MapAddrObjColumns(bulkCopy);
                    return new Fias.Addressing.AddressObject(reader);
            }
        }
    }
}
