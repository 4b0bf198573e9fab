// Stand-in for the vendor's entity store and its database server: rows per data name kept in
// memory and saved to one file (store.xml) in the data folder that the program's config names
// (appSettings "DataFolder"), so that the programs on this machine see the same data.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Definitions;

namespace VCLib.Entities
{
    public partial class DataStore
    {
        private static DataStore current;
        private readonly Dictionary<string, Dictionary<object, Dictionary<string, object>>> rows =
            new Dictionary<string, Dictionary<object, Dictionary<string, object>>>();

        /// <summary>The file the rows are saved to, or null to keep them in memory only.</summary>
        public string FilePath { get; }

        public DataStore(string filePath)
        {
            FilePath = filePath;
            Load();
        }

        public static DataStore Current
        {
            get
            {
                if (current == null)
                {
                    string folder = ConfigurationManager.AppSettings["DataFolder"];
                    if (!string.IsNullOrEmpty(folder))
                    {
                        folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                        Directory.CreateDirectory(folder);
                    }
                    current = new DataStore(string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, "store.xml"));
                }
                return current;
            }
            set { current = value; }
        }

        private Dictionary<object, Dictionary<string, object>> Table(string dataName)
        {
            if (!rows.TryGetValue(dataName, out var table))
                rows[dataName] = table = EntityCatalogue.Rows(dataName) ?? new Dictionary<object, Dictionary<string, object>>();
            return table;
        }

        /// <summary>Reads the rows again from the file, dropping what was not saved.</summary>
        public void Load()
        {
            rows.Clear();
            if (FilePath == null || !File.Exists(FilePath))
                return;
            XmlDocument document = new XmlDocument();
            document.Load(FilePath);
            foreach (XmlElement row in document.DocumentElement.SelectNodes("Row"))
            {
                var values = new Dictionary<string, object>();
                foreach (XmlElement value in row.SelectNodes("V"))
                    values[value.GetAttribute("N")] = Parse(value.GetAttribute("T"), value.InnerText);
                Table(row.GetAttribute("Entity"))[Parse(row.GetAttribute("KT"), row.GetAttribute("Key"))] = values;
            }
        }

        private void Persist()
        {
            if (FilePath == null)
                return;
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Store");
            document.AppendChild(root);
            foreach (var table in rows.Where(t => !EntityCatalogue.Holds(t.Key)))
                foreach (var row in table.Value)
                {
                    XmlElement element = document.CreateElement("Row");
                    element.SetAttribute("Entity", table.Key);
                    element.SetAttribute("Key", Format(row.Key, out string keyType));
                    element.SetAttribute("KT", keyType);
                    foreach (var value in row.Value.Where(v => v.Value != null))
                    {
                        XmlElement v = document.CreateElement("V");
                        v.SetAttribute("N", value.Key);
                        v.InnerText = Format(value.Value, out string type);
                        v.SetAttribute("T", type);
                        element.AppendChild(v);
                    }
                    root.AppendChild(element);
                }
            string temporary = FilePath + ".tmp";
            document.Save(temporary);
            if (File.Exists(FilePath))
                File.Delete(FilePath);
            File.Move(temporary, FilePath);
        }

        private static string Format(object value, out string type)
        {
            switch (value)
            {
                case long l: type = "i"; return l.ToString(CultureInfo.InvariantCulture);
                case int i: type = "i"; return i.ToString(CultureInfo.InvariantCulture);
                case decimal d: type = "d"; return d.ToString(CultureInfo.InvariantCulture);
                case double f: type = "f"; return f.ToString("R", CultureInfo.InvariantCulture);
                case DateTime t: type = "t"; return t.ToString("o", CultureInfo.InvariantCulture);
                case bool b: type = "b"; return b ? "1" : "0";
                case Guid g: type = "g"; return g.ToString();
                case byte[] bytes: type = "x"; return Convert.ToBase64String(bytes);
                default: type = "s"; return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static object Parse(string type, string text)
        {
            switch (type)
            {
                case "i": return long.Parse(text, CultureInfo.InvariantCulture);
                case "d": return decimal.Parse(text, CultureInfo.InvariantCulture);
                case "f": return double.Parse(text, CultureInfo.InvariantCulture);
                case "t": return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case "b": return text == "1";
                case "g": return new Guid(text);
                case "x": return Convert.FromBase64String(text);
                default: return text;
            }
        }

        /// <summary>Keys are compared as numbers where they are numbers, so 5 and 5L find one row.</summary>
        private static object NormalizeKey(object key)
        {
            if (key is DataValue value)
                key = value.Value;
            if (key is int || key is short || key is decimal)
                return Convert.ToInt64(key);
            return key;
        }

        public Record Read(EntityDefinition definition, object key)
        {
            key = NormalizeKey(key);
            if (key == null || !Table(definition.Name).TryGetValue(key, out var values))
                return null;
            Record record = new Record(definition, false);
            foreach (var value in values)
                record.Set(value.Key, value.Value);
            record.AcceptChanges();
            return record;
        }

        /// <summary>
        /// The next free number key of an entity: the entities derived from one base share its sequence, as rows of
        /// one table, so that a key names one row of the base entity.
        /// </summary>
        public long NextKey(EntityDefinition definition)
        {
            EntityDefinition root = definition;
            while (root.BaseEntity != null)
                root = root.BaseEntity;
            var names = root.WithDerived.Select(e => e.Name).Append(definition.Name).Distinct();
            lock (given)
                return given[root] = Math.Max(names.SelectMany(name => Table(name).Keys.OfType<long>()).DefaultIfEmpty(0).Max(), given.TryGetValue(root, out long last) ? last : 0) + 1;
        }

        /// <summary>The last key given for each base entity: a key given to a new entity whose row is not written yet is not given again.</summary>
        private readonly Dictionary<EntityDefinition, long> given = new Dictionary<EntityDefinition, long>();

        public void Write(Record record)
        {
            // A new entity that a reference column holds is saved first, so the column keeps its key.
            foreach (string column in record.Columns.ToList())
                if (record.Get(column) is EntityData referenced)
                {
                    if (referenced.Key == null)
                        referenced.Save();
                    record.Set(column, referenced.Key);
                }
            // A stored row keeps what was stored meanwhile (by another form's save) where this record changed nothing.
            Refresh(record);
            foreach (var attribute in record.Definition.Attributes.Where(a => !string.IsNullOrEmpty(a.JoinOf)).ToList())
                record.Set(attribute.Name, string.Join(" ", attribute.JoinOf.Split(' ').Select(c => Convert.ToString(record.Get(c))).Where(v => v != "")));
            if (record.Key == null)
                record.Key = NextKey(record.Definition);
            record.Key = NormalizeKey(record.Key);
            Table(record.Definition.Name)[record.Key] = new Dictionary<string, object>(record.Values);
            record.AcceptChanges();
            Persist();
        }

        /// <summary>Takes into a stored record the row's values as stored now, for the columns that the record has not changed.</summary>
        public void Refresh(Record record)
        {
            if (!record.IsNew && record.Key != null && Table(record.Definition.Name).TryGetValue(NormalizeKey(record.Key), out var stored))
                foreach (var value in stored.Where(v => !record.IsChanged(v.Key)).ToList())
                    record.Take(value.Key, value.Value);
        }

        public void Remove(Record record)
        {
            Table(record.Definition.Name).Remove(NormalizeKey(record.Key));
            Persist();
        }

        /// <summary>The keys of an entity's rows that the condition accepts, in key order.</summary>
        public List<object> Keys(EntityDefinition definition, Func<Record, bool> condition)
        {
            var keys = new List<object>();
            foreach (object key in Table(definition.Name).Keys.OrderBy(k => k))
                if (condition == null || condition(Read(definition, key)))
                    keys.Add(key);
            return keys;
        }

        public EntityData Find(EntityDefinition definition, object key)
        {
            key = NormalizeKey(key);
            // The key of a base entity names a row of an entity derived from it too (they share its keys).
            EntityDefinition entity = key == null ? null : definition.WithDerived.Prepend(definition).FirstOrDefault(e => Table(e.Name).ContainsKey(key));
            return entity == null ? null : EntityData.Load(entity, Sessions.Partition.Default, key);
        }

        public List<EntityData> Select(EntityDefinition definition, Func<Record, bool> condition)
        {
            return Keys(definition, condition).Select(k => EntityData.Load(definition, Sessions.Partition.Default, k)).ToList();
        }
    }
}
