/*
 * Builds a two-entry zip with SharpZipLib and checks that ArchiveDocument keeps it through three
 * hops: bytes in, JSON out and back in, then bytes out and in again. The name, the entry paths
 * (one inside a subfolder) and the entry content must all survive.
 */
using System.IO;
using System.Linq;
using System.Text;
using ArchiveModels;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests.Fias
{
    /// <summary>The FIAS zip container of 004_Fias (ArchiveModels).</summary>
    [Collection("EntityModel")]
    public class FiasEntityTests
    {
        [Fact]
        public void ArchiveDocumentRoundTripsAZip()
        {
            var zip = new MemoryStream();
            // With IsStreamOwner false, disposing output writes the zip's closing directory but
            // leaves zip open for ToArray.
            using (var output = new ZipOutputStream(zip) { IsStreamOwner = false })
            {
                foreach (string name in new[] { "AS_ADDROBJ.XML", "docs/AS_NORMDOC.XML" })
                {
                    output.PutNextEntry(new ZipEntry(name));
                    // Each entry holds an empty element named after its file, so <AS_NORMDOC/>
                    // identifies the second entry.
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
