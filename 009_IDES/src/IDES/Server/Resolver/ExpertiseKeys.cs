// Attribute keys used only by the resolvers (kept out of IDES.Entities so that other
// namespaces keep their own ServiceKey/EntityRelation types).
namespace IDES.Server.Resolver
{
    /// <summary>The name of an entity that has one.</summary>
    public static partial class CommonResource
    {
        public static readonly AttributeKey Name = new AttributeKey("Name");
    }

    /// <summary>The entity that a relation (a contractor's link) points at.</summary>
    public static partial class EntityRelation
    {
        public static readonly AttributeKey Target = new AttributeKey("Target");
    }

    /// <summary>Keys of a service's owner.</summary>
    public static partial class ServiceKey
    {
        public static readonly AttributeKey Region = new AttributeKey("Region");
    }

    /// <summary>Keys of a program category.</summary>
    public static partial class ProgramCategory
    {
        public static readonly AttributeKey Category = new AttributeKey("Category");
    }
}
