// DataLayer proxy arx

namespace DataLayer
{
    public static partial class arx
    {
        /// <summary>Puts the case under the contract program.</summary>
        public static void jdb(VCLib.Entities.EntityData schetSluch, VCLib.Entities.EntityData contractProgram) => schetSluch.Record.GetValue("ContractProgram").Value = contractProgram;
    }
}
