// DataLayer proxy bfx
namespace DataLayer
{
    public static partial class bfx
    {
        /// <summary>The dates of the policy's document: from and to.</summary>
        public static VCLib.Entities.DataValue kjx(VCLib.Entities.EntityData policy) => policy.Record.GetValue("DocumentDateBegin");

        public static VCLib.Entities.DataValue kjy(VCLib.Entities.EntityData policy) => policy.Record.GetValue("DocumentDateEnd");
    }
}
