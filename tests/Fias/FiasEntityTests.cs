using System;
using System.IO;
using System.Linq;
using System.Text;
using App.Fias.Houses;
using ArchiveModels;
using Definitions;
using FiasNormDocs;
using ICSharpCode.SharpZipLib.Zip;
using VCLib.Entities;
using Xunit;

namespace Tests.Fias
{
    /// <summary>
    /// The FIAS entities of 004_Fias through their registrar (appSettings EntityRegistries) and the
    /// store, whose file lies in the tests' data folder.
    /// </summary>
    [Collection("EntityModel")]
    public class FiasEntityTests
    {
        public FiasEntityTests()
        {
            TestStore.Reset();
        }

        [Fact]
        public void EachRegisteredDataNameCreatesItsClass()
        {
            var registered = EntityModel.Current.Entities.Where(e => e.Name.StartsWith("FIAS.") && e.ClrType != null).ToList();

            Assert.Equal(26, registered.Count);
            foreach (EntityDefinition definition in registered)
            {
                EntityData entity = EntityData.Create(definition.Name, true);
                Assert.IsType(definition.ClrType, entity);
                Assert.Equal(definition.Name, entity.DataName);
            }
            Assert.IsType<global::Fias.AddressObjects.AddressObject>(EntityData.Create("FIAS.ADDR_OBJ", true));
            Assert.IsType<global::Fias.AddressObject>(EntityData.Create("FIAS.ADDROBJ", true));
        }

        [Fact]
        public void AddressObjectHouseAndNormativeDocumentAreSavedAndFoundAgain()
        {
            Guid docId = Guid.NewGuid(), aoId = Guid.NewGuid(), aoGuid = Guid.NewGuid(), houseId = Guid.NewGuid();
            NormDoc doc = NormDoc.Load();
            doc.NormDocId().Value = docId;
            doc.DocName().Value = "Решение о присвоении адреса";
            doc.DocDate().Value = new DateTime(2016, 12, 2);
            doc.Save();

            global::Fias.AddressObject street = global::Fias.AddressObject.CreateQuery();
            street.AoId.Value = aoId;
            street.AoGuid.Value = aoGuid;
            street.FormalName.Value = "Ленина";
            street.ShortName.Value = "ул";
            street.NormDoc = doc;
            street.Save();

            HouseEntity house = HouseEntity.Create();
            house.HouseId.Value = houseId;
            house.AogUid.Value = aoGuid;
            house.HouseNum.Value = "12";
            house.NormDocument = doc;
            house.Save();

            DataStore.Current.Load();
            global::Fias.AddressObject foundStreet = global::Fias.AddressObject.CreateQueryByKey(aoId);
            Assert.Equal("Ленина", foundStreet.FormalName.Value);
            Assert.Equal(aoGuid, foundStreet.AoGuid.Value);
            Assert.Equal("Решение о присвоении адреса", foundStreet.NormDoc.DocName().Value);

            HouseEntity foundHouse = HouseEntity.CreateFrom(houseId);
            Assert.Equal("12", foundHouse.HouseNum.Value);
            Assert.Equal(aoGuid, foundHouse.AogUid.Value);
            Assert.Equal(docId, foundHouse.NormDocument.NormDocId().Value);

            Assert.Equal(new DateTime(2016, 12, 2), NormDoc.FindByKey(docId).DocDate().Value);
            Assert.Null(NormDoc.FindByKey(Guid.NewGuid()));
        }

        [Fact]
        public void HistoryCommandOfAnAddressObjectListsItsVersions()
        {
            Guid aoGuid = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
            foreach (var version in new[] { (first, "Ленина", Guid.Empty, second), (second, "Мира", first, Guid.Empty) })
            {
                global::Fias.AddressObject street = global::Fias.AddressObject.CreateQuery();
                street.AoId.Value = version.Item1;
                street.AoGuid.Value = aoGuid;
                street.FormalName.Value = version.Item2;
                street.PrevId.Value = version.Item3;
                street.NextId.Value = version.Item4;
                street.Save();
            }
            global::Fias.AddressObject other = global::Fias.AddressObject.CreateQuery();
            other.AoId.Value = Guid.NewGuid();
            other.AoGuid.Value = Guid.NewGuid();
            other.Save();

            var versions = new Collections2.QueryResult(EntityDefinition.Get("FIAS.ADDROBJ"), null).Where("AOGUID", aoGuid);
            var commands = new CommandBuilders.CommandBuilder();
            new ClientUi.AddressObjectView().DefineCommands(commands, versions, "FIAS.ADDROBJ", new CommandContexts.CommandContext());

            CommandItems.CommandItem history = commands[0];
            Assert.Equal(("ShowChangesetDetails", "Просмотр изменений", true), (history.Name, history.Label, history.ShowWhenSelected));
            Assert.Equal("ShowHistoryForm", commands[1].Name);
            var listed = versions.Entities().Cast<global::Fias.AddressObject>().ToList();
            Assert.Equal(new object[] { "Ленина", "Мира" }, listed.Select(v => v.FormalName.Value).OrderBy(n => n).ToArray());
            Assert.Equal(first, listed.Single(v => Equals(v.AoId.Value, second)).PrevId.Value);
        }

        [Fact]
        public void ArchiveDocumentRoundTripsAZip()
        {
            var zip = new MemoryStream();
            using (var output = new ZipOutputStream(zip) { IsStreamOwner = false })
            {
                foreach (string name in new[] { "AS_ADDROBJ.XML", "docs/AS_NORMDOC.XML" })
                {
                    output.PutNextEntry(new ZipEntry(name));
                    byte[] content = Encoding.UTF8.GetBytes("<" + Path.GetFileNameWithoutExtension(name) + "/>");
                    output.Write(content, 0, content.Length);
                    output.CloseEntry();
                }
            }

            var archive = new ArchiveDocument { Name = "fias_xml.zip" };
            archive.FromBytes(zip.ToArray());
            var copy = new ArchiveDocument();
            copy.FromJson(archive.ToJson());
            var again = new ArchiveDocument();
            again.FromBytes(copy.ToBytes());

            Assert.Equal("fias_xml.zip", copy.Name);
            Assert.Equal(new[] { "AS_ADDROBJ.XML", "docs/AS_NORMDOC.XML" }, again.Files.Select(f => f.FileName).ToArray());
            Assert.Equal("<AS_NORMDOC/>", Encoding.UTF8.GetString(again.Files[1].Content));
        }
    }
}
