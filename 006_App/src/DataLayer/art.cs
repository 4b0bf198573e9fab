// DataLayer proxy art

namespace DataLayer
{
    public static partial class art
    {
        /// <summary>The invoice the case is in.</summary>
        public static VCLib.Entities.EntityData jct(VCLib.Entities.EntityData schetSluch) => VCLib.Entities.EntityData.ReadPath(schetSluch, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Schet")) as VCLib.Entities.EntityData;
    }
}
