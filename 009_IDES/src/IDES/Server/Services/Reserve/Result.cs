/*
 * Response message of the reserve service: a code, a message that defaults to "Success", direction
 * and contract values, and Finalize, which stores the object's own XML text in ResponseXml.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace IDES.Server.Services.Reserve
{
  [MessageContract]
  public partial class Result
  {
    [MessageBodyMember]
    public int Code;
    [MessageBodyMember]
    public string Message = "Success";
    [MessageBodyMember]
    public string DIRECTION;
    [MessageBodyMember]
    public string DOGOVOR;
    [MessageBodyMember]
    public string ResponseXml;

    /// <summary>
    /// Returns this same instance; ResponseXml is a public field and is serialized too, so a repeat
    /// call embeds the earlier XML.
    /// </summary>
    internal Result Finalize()
    {
      XmlSerializer serializer = new XmlSerializer(typeof(Result));
      using (var stream = new MemoryStream())
      {
        XmlWriterSettings sett = new XmlWriterSettings();
        sett.Encoding = System.Text.Encoding.Unicode;
        sett.OmitXmlDeclaration = true;
        using (var writer = XmlWriter.Create(stream, sett))
        {
          serializer.Serialize(writer, this);
        }
        ResponseXml = System.Text.Encoding.Unicode.GetString(stream.ToArray());
      }
      return this;
    }
  }
}
