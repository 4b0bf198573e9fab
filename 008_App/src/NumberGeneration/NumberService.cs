/*
 * GenerateNumber runs a "GenerateNumberProcess" for an entity id and a number name and returns its
 * result. ResolveNumber passes a value derived from the entity name, together with the number
 * name, to pq.edh.
 */
namespace NumberGeneration
{
    using VCLib.Common;

    public static class NumberService
    {
        public static int GenerateNumber(int entityId, string numberName)
        {
            Process process = new Process("GenerateNumberProcess");
            process["EntityID"] = (object) entityId;
            process["NumberName"] = numberName;
            // The unboxing cast throws InvalidCastException unless pp.ede returns a boxed int.
            return (int) Core.Holders.pp.ede(Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(process), process);
        }

        public static int ResolveNumber(string entityName, string numberName)
        {
            return Core.Holders.pq.edh(Core.Holders.ku.dup(Core.Holders.BufferHolder.dvu(entityName)), numberName);
        }
    }
}
