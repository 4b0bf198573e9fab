/*
 * Tests the FIAS server after starting it as its exe does, once per class, through
 * FiasServerFixture. Each test gets its own temporary GAR folder with a region subfolder 01;
 * GarFile builds the files and Dispose removes the folder. The tests cover number generation and
 * server settings, deletion of an uploaded file after Save, and how the private PrepareGarFile
 * picks the target table, column mappings and reader for each GAR file kind. They also run the two
 * import jobs up to their first bulk write, check the error for an unknown kind, and check how
 * readers turn attribute text into dates and flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using VCLib.Common;
using Xunit;

namespace Tests.FiasServer
{
    /// <summary>The FIAS server as its exe starts it (modules and handlers of the config).</summary>
    public sealed class FiasServerFixture : IDisposable
    {
        /// <summary>
        /// IClassFixture creates this once before the class's first test and disposes it after the
        /// last, so the server starts only once for all tests here.
        /// </summary>
        public FiasServerFixture()
        {
            ServerApp.ServerHost.Start();
            // Waits at most 10 seconds for the starter to report that its modules are running.
            ServerApp.ServerHost.GetStarter().Started.Wait(10000);
        }

        public void Dispose() => ServerApp.ServerHost.Stop();
    }

    [Collection("EntityModel")]
    public class FiasServerTests : IClassFixture<FiasServerFixture>, IDisposable
    {
        /// <summary>
        /// A new guid for each test instance, so every test works in its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "gar-" + Guid.NewGuid().ToString("N"));

        public FiasServerTests()
        {
            TestStore.Reset();
            // Region tables go in the 01 subfolder, the other tables in the folder itself.
            Directory.CreateDirectory(Path.Combine(folder, "01"));
        }

        /// <summary>
        /// xUnit calls this after every test; the recursive delete takes the files and the
        /// subfolder with it.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>A GAR file of the kind (the region tables in the folder of region 01) with one row of the attributes.</summary>
        private string GarFile(string kind, string root, string row)
        {
            // Only ADDR_OBJ, HOUSES and ADM_HIERARCHY go under 01. For any other kind the empty
            // segment leaves the file directly in the folder, e.g. PARAM_TYPES becomes
            // folder\AS_PARAM_TYPES_20230105_<guid>.XML.
            string path = Path.Combine(folder, kind == "ADDR_OBJ" || kind == "HOUSES" || kind == "ADM_HIERARCHY" ? "01" : "",
                "AS_" + kind + "_20230105_" + Guid.NewGuid() + ".XML");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><" + root + ">"
                + "<OBJECT " + row + " /></" + root + ">");
            return path;
        }

        /// <summary>
        /// Returns the process, so a run can sit inside an Assert.Throws lambda.
        /// </summary>
        private static Process Run(Process process)
        {
            ProcessRegistry.Run(process);
            return process;
        }

        [Fact]
        public void NumbersAndServerSettingsAnswer()
        {
            // Through 004's launchers, as the FIAS client asks the server.
            int first = Numbering.NumberGenerator.GenerateNumber(4, "FIAS");
            // Two calls for the same entity and name give consecutive numbers.
            Assert.Equal(first + 1, Numbering.NumberGenerator.GenerateNumber(4, "FIAS"));
            Assert.Equal("testdata", ServerConfig.ServerConfigLoader.LoadServerConfiguration("DataFolder"));
            Assert.IsType<DateTime>(ServerConfig.ServerConfigLoader.LoadServerConfiguration("GetDateTime"));
        }

        [Fact]
        public void UploadedFileIsDeletedAfterSave()
        {
            string upload = Path.Combine(folder, "upload.zip");
            File.WriteAllText(upload, "zip");
            ProcessRegistry.Run(new Process("Save", new ProcessFileInfo(upload)));
            // The Save process removes the uploaded file once it has handled it.
            Assert.False(File.Exists(upload));
        }

        [Fact]
        public void GarImportPicksTableMappingsAndReaderPerFileAndStopsAtTheBulkCopy()
        {
            var files = new Dictionary<string, string>
            {
                ["ADDR_OBJ"] = GarFile("ADDR_OBJ", "ADDRESSOBJECTS", "ID=\"10\" OBJECTID=\"1001\" OBJECTGUID=\"" + Guid.NewGuid() + "\" NAME=\"Ленина\" TYPENAME=\"ул\" LEVEL=\"8\" OPERTYPEID=\"10\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"2020-02-01\" ENDDATE=\"2079-06-06\" ISACTUAL=\"1\" ISACTIVE=\"0\""),
                ["HOUSES"] = GarFile("HOUSES", "HOUSES", "ID=\"20\" OBJECTID=\"2001\" OBJECTGUID=\"" + Guid.NewGuid() + "\" HOUSENUM=\"5\" ADDNUM1=\"1\" ADDNUM2=\"2\" HOUSETYPE=\"2\" ADDTYPE1=\"1\" ADDTYPE2=\"3\" OPERTYPEID=\"10\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"2020-02-01\" ENDDATE=\"2079-06-06\" ISACTUAL=\"0\" ISACTIVE=\"1\""),
                ["ADM_HIERARCHY"] = GarFile("ADM_HIERARCHY", "ITEMS", "ID=\"30\" OBJECTID=\"2001\" PARENTOBJID=\"1001\" CHANGEID=\"7\" REGIONCODE=\"01\" AREACODE=\"002\" CITYCODE=\"003\" PLACECODE=\"004\" PLANCODE=\"0005\" STREETCODE=\"0006\" ISACTIVE=\"1\""),
                ["ADDR_OBJ_TYPES"] = GarFile("ADDR_OBJ_TYPES", "ADDRESSOBJECTTYPES", "ID=\"1\" LEVEL=\"8\" NAME=\"Улица\" SHORTNAME=\"ул\" DESC=\"Улица\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" ISACTIVE=\"1\""),
                ["HOUSE_TYPES"] = GarFile("HOUSE_TYPES", "HOUSETYPES", "ID=\"2\" NAME=\"Дом\" SHORTNAME=\"д.\" DESC=\"Дом\" ISACTIVE=\"1\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\""),
                ["ADDHOUSE_TYPES"] = GarFile("ADDHOUSE_TYPES", "HOUSETYPES", "ID=\"1\" NAME=\"Корпус\" SHORTNAME=\"к.\" DESC=\"Корпус\" ISACTIVE=\"0\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\""),
                ["OBJECT_LEVELS"] = GarFile("OBJECT_LEVELS", "OBJECTLEVELS", "LEVEL=\"8\" NAME=\"Улица\" SHORTNAME=\"ул\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" UPDATEDATE=\"2023-01-05\" ISACTIVE=\"1\""),
                ["OPERATION_TYPES"] = GarFile("OPERATION_TYPES", "OPERATIONTYPES", "ID=\"10\" NAME=\"Инициация\" SHORTNAME=\"Иниц\" DESC=\"Инициация\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" ISACTIVE=\"1\""),
                ["PARAM_TYPES"] = GarFile("PARAM_TYPES", "PARAMTYPES", "ID=\"5\" NAME=\"Почтовый индекс\" CODE=\"PostIndex\" DESC=\"Индекс\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" ISACTIVE=\"1\""),
            };
            // The reader type PrepareGarFile must return for each kind.
            var readers = new Dictionary<string, Type>
            {
                ["ADDR_OBJ"] = typeof(AddressObjects.AddressObjectReader), ["HOUSES"] = typeof(Housing.HouseRecord),
                ["ADM_HIERARCHY"] = typeof(ItemsModel.ItemReader), ["ADDR_OBJ_TYPES"] = typeof(AddressObjectTypes.AddressObjectTypeReader),
                ["HOUSE_TYPES"] = typeof(HouseTypes.HouseTypeReader), ["ADDHOUSE_TYPES"] = typeof(HouseTypesAlt.HouseTypeLegacyReader),
                ["OBJECT_LEVELS"] = typeof(ObjectLevels.ObjectLevelRecord), ["OPERATION_TYPES"] = typeof(OperationTypes.OperationTypeRecord),
                ["PARAM_TYPES"] = typeof(ParamTypes.ParamTypeRecord),
            };
            // PrepareGarFile is private and static, so it is found by reflection on the server
            // assembly and invoked with a file path and the bulk copy it configures.
            MethodInfo prepare = typeof(ServerApp.ServerHost).Assembly.GetType("FiasImport.FiasImporter")
                .GetMethod("PrepareGarFile", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (KeyValuePair<string, string> file in files)
            {
                // Creating SqlBulkCopy from a connection string opens no connection, so its
                // configuration can be inspected before any write.
                var bulkCopy = new SqlBulkCopy(System.Configuration.ConfigurationManager.ConnectionStrings["FIAS"].ConnectionString);
                var reader = (IDataReader)prepare.Invoke(null, new object[] { file.Value, bulkCopy });
                // The destination table is the kind, prefixed with the FIAS schema.
                Assert.Equal("FIAS." + file.Key, bulkCopy.DestinationTableName);
                Assert.IsType(readers[file.Key], reader);
                var mappings = bulkCopy.ColumnMappings.Cast<SqlBulkCopyColumnMapping>().ToList();
                // Source ordinals must run from 0 to FieldCount-1 in order, one mapping per reader
                // field.
                Assert.Equal(Enumerable.Range(0, reader.FieldCount), mappings.Select(m => m.SourceOrdinal));
                XElement row = XDocument.Load(file.Value).Root.Elements().Single();
                // Each file holds one row, so the first Read succeeds and the next must fail.
                Assert.True(reader.Read());
                // Each value is the attribute of the column its position is mapped to.
                foreach (SqlBulkCopyColumnMapping mapping in mappings)
                    Assert.Equal((string)row.Attribute(mapping.DestinationColumn), Text(reader.GetValue(mapping.SourceOrdinal)));
                Assert.False(reader.Read());
            }

            // The job walks the folder, prepares every file, then stops at the first write to SQL Server.
            var error = Assert.Throws<SqlException>(() => Run(new Process("LoadGARFIAS") { ["ParamZip"] = folder }));
            // The stack trace pins the SqlException to the bulk write, so the failure comes from
            // writing and not from walking or preparing the files.
            Assert.Contains("SqlBulkCopy.WriteToServer", error.StackTrace);
        }

        [Fact]
        public void OldFormatZipIsUnpackedAndStopsAtTheBulkCopy()
        {
            // An old-format ADDROBJ file with its own element and attribute names, placed in 01.
            File.WriteAllText(Path.Combine(folder, "01", "AS_ADDROBJ_20190101_" + Guid.NewGuid() + ".XML"),
                "<AddressObjects><Object AOID=\"" + Guid.NewGuid() + "\" AOGUID=\"" + Guid.NewGuid() + "\" /></AddressObjects>");
            string zip = Path.Combine(folder, "fias_xml.zip");
            // FastZip takes only the files directly in 01 (recursion off, no filter); the zip is
            // created in the parent folder, so it does not contain itself.
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(zip, Path.Combine(folder, "01"), false, null);
            var error = Assert.Throws<SqlException>(() => Run(new Process("LoadFIASFiles") { ["ParamZip"] = zip }));
            // As with the GAR job, the failure must come from the bulk write, which is reached
            // only after the zip has been unpacked.
            Assert.Contains("SqlBulkCopy.WriteToServer", error.StackTrace);
        }

        /// <summary>
        /// Turns a reader value back into the attribute text it came from, so the two can be
        /// compared: a flag becomes "1" or "0", a date becomes yyyy-MM-dd, and anything else
        /// becomes its invariant string. E.g. ISACTUAL="1" reads as true and comes back as "1".
        /// </summary>
        private static string Text(object value)
        {
            switch (value)
            {
                case bool flag: return flag ? "1" : "0";
                case DateTime date: return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        [Fact]
        public void FileOfAnUnknownKindGivesTheImportersError()
        {
            // A known kind with only a few attributes sits beside the unknown STEADS kind.
            GarFile("HOUSE_TYPES", "HOUSETYPES", "ID=\"2\" NAME=\"Дом\"");
            GarFile("STEADS", "STEADS", "ID=\"1\" OBJECTID=\"5\"");
            var error = Assert.Throws<ArgumentException>(() => Run(new Process("LoadGARFIAS") { ["ParamZip"] = folder }));
            // The message is the unknown kind with a leading underscore.
            Assert.Equal("_STEADS", error.Message);
        }

        /// <summary>
        /// Builds a one-row XML reader for the root and advances it onto that row, so GetValue
        /// reads its attributes. ADDRESSOBJECTS selects the address object reader, and any other
        /// root selects the object level reader.
        /// </summary>
        private static XmlRows.XmlRowReader Reader(string root, string attributes)
        {
            var xml = new XmlTextReader(new StringReader("<" + root + "><OBJECT " + attributes + " /></" + root + ">"));
            XmlRows.XmlRowReader reader = root == "ADDRESSOBJECTS" ? new AddressObjects.AddressObjectReader(xml) : (XmlRows.XmlRowReader)new ObjectLevels.ObjectLevelRecord(xml);
            Assert.True(reader.Read());
            return reader;
        }

        [Fact]
        public void ReadersReadDatesAndFlagsAndTheAddressObjectHasTwelveFields()
        {
            var address = Reader("ADDRESSOBJECTS", "ID=\"1\" OBJECTID=\"2\" OBJECTGUID=\"" + Guid.Empty + "\" UPDATEDATE=\"2023-01-05\" STARTDATE=\"\" ISACTUAL=\"true\" ISACTIVE=\"True\"");
            // The address object reader has 12 fields, so index 12 is out of range.
            Assert.Equal(12, address.FieldCount);
            // The UPDATEDATE text 2023-01-05 is read as a DateTime.
            Assert.Equal(new DateTime(2023, 1, 5), address.GetValue(7));
            // The empty date attribute at position 8 throws FormatException rather than reading as
            // null.
            Assert.Throws<FormatException>(() => address.GetValue(8));
            // The attribute for position 9 is absent, and it reads as null.
            Assert.Null(address.GetValue(9));
            // Both "true" and "True" read as true.
            Assert.Equal(true, address.GetValue(10));
            Assert.Equal(true, address.GetValue(11));
            Assert.Throws<IndexOutOfRangeException>(() => address.GetValue(12));

            // For object levels, ISACTIVE "0" and a missing ISACTIVE both read as false, while
            // "yes" throws FormatException.
            Assert.Equal(false, Reader("OBJECTLEVELS", "LEVEL=\"1\" ISACTIVE=\"0\"").GetValue(6));
            Assert.Equal(false, Reader("OBJECTLEVELS", "LEVEL=\"1\"").GetValue(6));
            Assert.Throws<FormatException>(() => Reader("OBJECTLEVELS", "LEVEL=\"1\" ISACTIVE=\"yes\"").GetValue(6));
        }
    }
}
