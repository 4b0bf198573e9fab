// Stand-in for the vendor framework's message exchange with outside services (VCLib.Communication):
// a message made from a named template of fields, sent through a WCF channel of the IMsgService
// contract (the endpoint that the program's config names) and read back from the response.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Linq;

namespace VCLib.Communication
{
    [DataContract(Namespace = "http://vclib/communication")]
    public partial class MsgRequest
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Data { get; set; }
    }

    [DataContract(Namespace = "http://vclib/communication")]
    public partial class MsgResponse
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Data { get; set; }
    }

    [ServiceContract(Namespace = "http://vclib/communication")]
    public partial interface IMsgService
    {
        [OperationContract]
        MsgResponse MsgSend(MsgRequest request);
    }

    public static partial class HelpServiceClient
    {
        /// <summary>Sends the message through the channel and closes the channel (aborting it after a failure).</summary>
        public static MsgResponse MsgSend(IMsgService channel, MsgRequest request)
        {
            var communication = channel as ICommunicationObject;
            try
            {
                MsgResponse response = channel.MsgSend(request);
                communication?.Close();
                return response;
            }
            catch
            {
                communication?.Abort();
                throw;
            }
        }
    }

    /// <summary>The fields of a message by name; written to and read from the data of a request or response.</summary>
    public partial class CommandTemplate
    {
        public enum DataFormat
        {
            Default
        }

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string Name { get; }

        public CommandTemplate(string name)
        {
            Name = name;
        }

        public void SetValue(string field, object value)
        {
            values[field] = value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public string GetValue(string field)
        {
            return values.TryGetValue(field, out string value) ? value : null;
        }

        /// <summary>The fields as the data of a message (&lt;Record Name=".."&gt;&lt;Field Name=".."&gt;value&lt;/Field&gt;...).</summary>
        public string CreateRecord(DataFormat format)
        {
            var record = new XElement("Record", new XAttribute("Name", Name ?? ""));
            foreach (var pair in values)
            {
                var field = new XElement("Field", new XAttribute("Name", pair.Key));
                if (pair.Value != null)
                    field.Value = pair.Value;
                else
                    field.Add(new XAttribute("Null", "1"));
                record.Add(field);
            }
            return record.ToString(SaveOptions.DisableFormatting);
        }

        public static CommandTemplate ReadRecord(string data, DataFormat format)
        {
            XElement record = XElement.Parse(data);
            var template = new CommandTemplate((string)record.Attribute("Name"));
            foreach (XElement field in record.Elements("Field"))
                template.values[(string)field.Attribute("Name")] = field.Attribute("Null") != null ? null : field.Value;
            return template;
        }
    }

    public static partial class Context
    {
        /// <summary>The (empty) template of the message of the name.</summary>
        public static CommandTemplate GetCommandTemplate(string name)
        {
            return new CommandTemplate(name);
        }
    }
}
