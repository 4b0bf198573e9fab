/*
 * Builds a DataQuery for the named entity from an aa7fe6f5139849b6bdbb71a5679d61ec criteria
 * object, which dq.cs fills through its Add method.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class c7cb9d5cb22f4ef09de8fda171e888d3
    {
        public static __naebf51706cd1bceaacb53499.DataQuery aci(string entityName, f51fe7e4c7e84ad99374fd164cea917d.aa7fe6f5139849b6bdbb71a5679d61ec criteria) => new __naebf51706cd1bceaacb53499.DataQuery(entityName, criteria);
    }
}
