// Stand-in for the vendor framework's data query (an obfuscated namespace): the entities of a data
// name that its filter accepts, read from the store, with the attribute paths to bring along
// (Includes; the stand-in's store follows references when they are read).
using System;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace __naebf51706cd1bceaacb53499
{
    [Serializable]
    public partial class DataQuery : __ne982b8201f2601eac5e82ce6.CommandOptions
    {
        public string EntityName { get; set; }

        public __nd98599f87f6c9169782301b5.AttributeCollector Includes { get; } = new __nd98599f87f6c9169782301b5.AttributeCollector();

        /// <summary>The links to other entities that the query goes through (a mandatory link keeps only the entities it finds something for).</summary>
        public System.Collections.Generic.List<ReserveLinkNamespace.ReserveLink> Links { get; } = new System.Collections.Generic.List<ReserveLinkNamespace.ReserveLink>();

        /// <summary>A read option of the query that the stand-in's store, which reads the stored rows as they are, does not need.</summary>
        public bool e4a70e8508644d6e9c7554e524760dc2 { get; set; }

        /// <summary>Whether the query keeps only what concerns the persons of PersonList.</summary>
        public bool UsePersonList { get; set; }

        /// <summary>The policy numbers of the persons (separated by commas, semicolons or line breaks).</summary>
        public string PersonList { get; set; }

        /// <summary>The query of the registries (IDES.SCHET) for the persons of the list.</summary>
        public static DataQuery GetReestrSQL(string personList)
        {
            return new DataQuery("IDES.SCHET") { PersonList = personList };
        }

        /// <summary>The session (partition) the entities are read into.</summary>
        public object Session { get; set; }

        public DataQuery(string entityName)
        {
            EntityName = entityName;
        }

        public DataQuery(string entityName, GEst.Expression.Lexem filter) : this(entityName)
        {
            Filter = filter;
        }

        /// <summary>The entities of the data name (its derived entities included) that the filter accepts, in key order.</summary>
        public VCLib.Common.EntityCollection Execute()
        {
            EntityDefinition definition = EntityDefinition.Get(EntityName) ?? throw new ArgumentException("Unknown entity " + EntityName);
            var result = new VCLib.Common.EntityCollection();
            foreach (EntityDefinition entity in definition.WithDerived)
                foreach (EntityData item in DataStore.Current.Select(entity, null))
                    if ((Filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Filter, item)) && Links.All(l => l.Finds(item)))
                        result.Add(item.AsView());
            return result;
        }
    }
}
