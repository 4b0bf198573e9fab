// DataLayer proxy blh

namespace DataLayer
{
    public static partial class blh
    {
        /// <summary>The contract program of the agreement's program.</summary>
        public static VCLib.Entities.EntityData kvq(VCLib.Entities.EntityData link) => link == null ? null : ((VCLib.Entities.ReferenceValue)link.Record.GetValue("ContractProgram")).Entity;
    }
}
