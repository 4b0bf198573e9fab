/*
 * Runs a data query and returns the entity collection it selects.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class a868f08f5e574f55827cacaf4e8f09fa
    {
        public static VCLib.Common.EntityCollection acw(__naebf51706cd1bceaacb53499.DataQuery query) => query.Execute();
    }
}
