// Stand-in for the vendor's metadata loading: reads an entity model file (Model/Entity/Attribute)
// into EntityModel.Current, and the data layer that binds each data name to the class that the
// program registers for it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Attributes;
using Definitions;
using InverseReferences;
using References;
using ScalarAttributes;
using Tables;

namespace VCLib.Entities
{
    public static class ModelLoader
    {
        private static readonly string[][] DataTypes =
        {
            new[] { "Quantities.TextValue", "varchar" }, new[] { "Identifiers.IdValue", "bigint" },
            new[] { "Identifiers.IntValue", "int" }, new[] { "Identifiers.GuidValue", "guid" },
            new[] { "Dates.DateValue", "datetime" }, new[] { "Amounts.MoneyValue", "money" },
            new[] { "ActCatalog.CodeValue", "varchar" }, new[] { "ActCatalog.StatusValue", "int" },
            new[] { "Flags.BoolValue", "bool" }, new[] { "Changesets.ChangesetValue", "text" },
        };

        public static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                ?? throw new ArgumentException("Unknown value type " + name);
        }

        /// <summary>
        /// Entity elements carry Name, Table ("schema.table"), Key, Base and Caption (the attribute that names a row where
        /// that isn't Name); Attribute elements carry
        /// Name, Type (the value class), Column, Required, Sum (a sum that the database computes,
        /// "Collection.Column"), Join (a text it computes from other columns, "LastName FirstName"), Last (a
        /// reference it computes: the row of a collection with the greatest value, "Collection.Column"), Root (the key it
        /// computes of the row at the top of a chain of references, "Reference"), and Target (an entity) for references
        /// and collections, with BackReference (the target's reference attribute) for collections.
        /// </summary>
        public static void Load(EntityModel model, params XmlDocument[] documents)
        {
            var inverses = new System.Collections.Generic.List<Tuple<InverseReferenceAttribute, XmlElement>>();
            var entities = documents.SelectMany(d => d.DocumentElement.SelectNodes("Entity").Cast<XmlElement>()).ToList();
            foreach (XmlElement e in entities)
            {
                string[] table = (e.GetAttribute("Table") == "" ? e.GetAttribute("Name") : e.GetAttribute("Table")).Split('.');
                var info = new TableInfo(table.Length > 1 ? table[0] : "", table[table.Length - 1]);
                EntityDefinition entity = model.Find(e.GetAttribute("Name")) ?? model.Add(new EntityDefinition(e.GetAttribute("Name"), info));
                foreach (XmlElement a in e.SelectNodes("Attribute"))
                {
                    string column = a.GetAttribute("Column") == "" ? a.GetAttribute("Name") : a.GetAttribute("Column");
                    Type type = FindType(a.GetAttribute("Type"));
                    AttributeDefinition attribute;
                    if (typeof(Acts.EntityCollection).IsAssignableFrom(type))
                    {
                        var inverse = new InverseReferenceAttribute(a.GetAttribute("Name"), null);
                        inverses.Add(Tuple.Create(inverse, a));
                        attribute = inverse;
                    }
                    else if (type == typeof(ReferenceValue))
                        attribute = new ReferenceAttribute(a.GetAttribute("Name"), column, info, null);
                    else
                        attribute = new ScalarAttribute(a.GetAttribute("Name"), column, info,
                            DataTypes.FirstOrDefault(d => d[0] == type.FullName)?[1] ?? "varchar");
                    attribute.ValueType = type;
                    attribute.IsRequired = a.GetAttribute("Required") == "1";
                    attribute.SumOf = a.GetAttribute("Sum");
                    attribute.JoinOf = a.GetAttribute("Join");
                    attribute.LastOf = a.GetAttribute("Last");
                    attribute.RootOf = a.GetAttribute("Root");
                    entity.Add(attribute);
                }
                if (e.GetAttribute("Key") != "")
                    entity.KeyAttribute = (ScalarAttribute)entity.Attributes[e.GetAttribute("Key")];
                if (e.GetAttribute("Caption") != "")
                    entity.CaptionAttribute = e.GetAttribute("Caption");
            }
            EntityCatalogue.Register(model);
            foreach (XmlElement e in entities)
            {
                EntityDefinition entity = model.Find(e.GetAttribute("Name"));
                if (e.GetAttribute("Base") != "")
                {
                    entity.BaseEntity = model.Find(e.GetAttribute("Base"));
                    entity.KeyAttribute = entity.KeyAttribute ?? entity.BaseEntity.KeyAttribute;
                }
                foreach (XmlElement a in e.SelectNodes("Attribute[@Target]"))
                    if (entity.Attributes[a.GetAttribute("Name")] is ReferenceAttribute reference)
                        reference.Target = model.Find(a.GetAttribute("Target"));
            }
            foreach (var inverse in inverses)
            {
                // A collection over an entity that the model doesn't hold stays empty.
                EntityDefinition target = model.Find(inverse.Item2.GetAttribute("Target"));
                inverse.Item1.BackReference = target?.GetAttribute(inverse.Item2.GetAttribute("BackReference")) as ReferenceAttribute;
            }
        }

        /// <summary>Loads the model resources (names ending in "EntityModel.xml") of an assembly together, once.</summary>
        public static void LoadResources(EntityModel model, Assembly assembly)
        {
            if (!model.LoadedAssemblies.Add(assembly))
                return;
            var documents = new System.Collections.Generic.List<XmlDocument>();
            foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith("EntityModel.xml")))
                using (Stream stream = assembly.GetManifestResourceStream(name))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(stream);
                    documents.Add(document);
                }
            Load(model, documents.ToArray());
        }
    }
}

namespace VirtualClinic
{
    /// <summary>Binds the program's entity classes to the data names of the model.</summary>
    public class IntegratedDataLayer
    {
        public EntityModel Model { get; }

        public IntegratedDataLayer(EntityModel model)
        {
            Model = model;
        }

        public void RegisterMetadata(string dataName, Type type)
        {
            VCLib.Entities.ModelLoader.LoadResources(Model, type.Assembly);
            EntityDefinition entity = Model.Find(dataName)
                ?? Model.Add(new EntityDefinition(dataName, new TableInfo(dataName.Split('.')[0], dataName.Split('.').Last())));
            entity.ClrType = type;
        }
    }
}
namespace VirtualClinic.IDES { }
