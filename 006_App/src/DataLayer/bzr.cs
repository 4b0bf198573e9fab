// DataLayer proxy bzr

namespace DataLayer
{
    public static partial class bzr
    {
        /// <summary>The price of the LPU service (none where its entity has no price).</summary>
        public static VCLib.Entities.DataValue mak(VCLib.Entities.EntityData service) => service == null || service.Definition.GetAttribute("Price") == null ? null : service.Record.GetValue("Price");
    }
}
