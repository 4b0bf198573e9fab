/*
 * Builds a VCLib EntityReference from an entity name, a key and a partition, passed through
 * unchanged.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class b220abde9aad4039bd8e1f1f2572fadb
    {
        public static VCLib.Expressions.EntityReference atq(string entityName, object key, object partition) => new VCLib.Expressions.EntityReference(entityName, key, partition);
    }
}
