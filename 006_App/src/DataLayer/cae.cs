// DataLayer proxy cae

namespace DataLayer
{
    public static partial class cae
    {
        /// <summary>The services reserved for the direction.</summary>
        public static System.Collections.Generic.KeyValuePair<VCLib.Entities.EntityData, string> mbl(VCLib.Entities.EntityData direction) => new System.Collections.Generic.KeyValuePair<VCLib.Entities.EntityData, string>(direction, "LpuServiceLinkReserves");
    }
}
