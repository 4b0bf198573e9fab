// DataLayer proxy bls

namespace DataLayer
{
    public static partial class bls
    {
        /// <summary>The program the contract program is a part of, or null.</summary>
        public static VCLib.Entities.EntityData kwq(VCLib.Entities.EntityData program) => ((VCLib.Entities.ReferenceValue)program.Record.GetValue("ContractProgram")).Entity;
    }
}
