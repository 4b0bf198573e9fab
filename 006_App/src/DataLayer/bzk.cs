// DataLayer proxy bzk

namespace DataLayer
{
    public static partial class bzk
    {
        /// <summary>
        /// Overwrites the ContractProgram value held in the direction's record with the given
        /// program.
        /// </summary>
        public static void lzw(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData program) => direction.Record.GetValue("ContractProgram").Value = program;
    }
}
