// DataLayer proxy bgt
namespace DataLayer
{
    public static partial class bgt
    {
        /// <summary>The policy holder's real address.</summary>
        public static VCLib.Entities.EntityData kly(VCLib.Entities.EntityData policy) => ((VCLib.Entities.ReferenceValue)policy.Record.GetValue("AddressReal")).Entity;
    }
}
