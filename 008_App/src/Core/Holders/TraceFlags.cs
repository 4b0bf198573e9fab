/*
 * Returns an entity trace's Active cell, looked up by name in its record.
 */
namespace Core.Holders
{
    public static partial class TraceFlags
    {
        public static global::VCLib.Entities.DataValue GetActive(global::EntityTraces.EntityTrace trace) => trace.Record.GetValue("Active");
    }
}
