// DataLayer proxy bld

namespace DataLayer
{
    public static partial class bld
    {
        /// <summary>The number of the contract.</summary>
        public static object kvh(VCLib.Entities.EntityData contract) => contract == null ? null : contract.Record.GetValue("Number").Value;
    }
}
