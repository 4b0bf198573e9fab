// Stand-in for the vendor framework's data transfer helpers (VCLib.Common.Data): an object written
// as JSON text, gzip-compressed and base64-encoded, and read back. An entity is written as the
// values of its record's columns (its key included) and read back as an entity of its class.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VCLib.Entities;

namespace VCLib.Common.Data
{
    public static partial class TransferText
    {
        /// <summary>The text that the base64 string holds gzip-compressed (UTF-8).</summary>
        public static string GetBase64GzipString(this string base64)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(base64)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>The object as JSON text, gzip-compressed and base64-encoded where compress, else base64 of the plain text.</summary>
        public static string Base64String(this object value, bool compress)
        {
            byte[] text = Encoding.UTF8.GetBytes(ToJson(value).ToString(Formatting.None));
            if (!compress)
                return Convert.ToBase64String(text);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(text, 0, text.Length);
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// The object that the JSON text describes. For an entity class, a new entity of the class
        /// whose columns take the values of the properties of the same name (case ignored where
        /// ignoreCase); other properties fill the class's own properties of that name.
        /// </summary>
        public static T DeserializeToObject<T>(this string text, bool ignoreCase)
        {
            if (!typeof(EntityData).IsAssignableFrom(typeof(T)))
                return JsonConvert.DeserializeObject<T>(text);
            Definitions.EntityDefinition definition = Definitions.EntityModel.Current.Find(typeof(T))
                ?? throw new ArgumentException("No entity is registered for " + typeof(T));
            return (T)(object)ToEntity(text, definition, ignoreCase);
        }

        /// <summary>A new entity of the definition from the JSON text (as DeserializeToObject).</summary>
        public static EntityData ToEntity(string text, Definitions.EntityDefinition definition, bool ignoreCase)
        {
            JObject json = JObject.Parse(text);
            EntityData entity = EntityData.Create(definition.Name, true);
            Type type = entity.GetType();
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (JProperty property in json.Properties())
            {
                Attributes.AttributeDefinition attribute = definition.AllAttributes.FirstOrDefault(a => string.Equals(a.Name, property.Name, comparison));
                if (attribute is ScalarAttributes.ScalarAttribute || attribute is References.ReferenceAttribute)
                {
                    entity.Record.Set(attribute.Name, ToValue(property.Value, attribute.ValueType));
                    continue;
                }
                var member = type.GetProperties().FirstOrDefault(p => string.Equals(p.Name, property.Name, comparison));
                if (member == null)
                    continue;
                if (member.CanWrite)
                    member.SetValue(entity, property.Value.ToObject(member.PropertyType));
                else if (member.GetValue(entity) is System.Collections.IList list && property.Value is JArray items)
                {
                    Type itemType = member.PropertyType.IsGenericType ? member.PropertyType.GetGenericArguments()[0] : typeof(object);
                    foreach (JToken item in items)
                        list.Add(item.ToObject(itemType));
                }
            }
            return entity;
        }


        private static object ToValue(JToken token, Type valueType)
        {
            if (token.Type == JTokenType.Null)
                return null;
            if (valueType == typeof(Dates.DateValue))
                return token.ToObject<DateTime>();
            if (valueType == typeof(Amounts.MoneyValue))
                return token.ToObject<decimal>();
            if (valueType == typeof(Flags.BoolValue))
                return token.ToObject<bool>();
            if (token.Type == JTokenType.Integer)
                return token.ToObject<long>();
            if (token.Type == JTokenType.Float)
                return token.ToObject<decimal>();
            return token.ToObject<string>();
        }

        private static JToken ToJson(object value)
        {
            if (!(value is EntityData entity))
                return value == null ? JValue.CreateNull() : JToken.FromObject(value);
            JObject json = new JObject();
            foreach (string column in entity.Record.Columns)
            {
                object item = entity.Record.Get(column);
                if (item is EntityData referenced)
                    item = referenced.Key;
                json[column] = item == null ? JValue.CreateNull() : JToken.FromObject(item);
            }
            return json;
        }
    }
}
