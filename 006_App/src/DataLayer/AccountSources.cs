// DataLayer proxy AccountSources
using System.Linq;

namespace DataLayer
{
    public static partial class AccountSources
    {
        /// <summary>The source the schet record came from.</summary>
        public static VCLib.Entities.EntityData GetSource(VCLib.Entities.EntityData account) => FormRecords.Reference(account, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Source"));
    }
}
