// DataLayer proxy bjj
namespace DataLayer
{
    public static partial class bjj
    {
        /// <summary>The conditions of the LPU contract: its exception, its directions' exception and its services' permissions.</summary>
        public static VCLib.Entities.ReferenceValue krs(VCLib.Entities.EntityData contract) => (VCLib.Entities.ReferenceValue)contract.Record.GetValue("Exception");

        public static VCLib.Entities.ReferenceValue krt(VCLib.Entities.EntityData contract) => (VCLib.Entities.ReferenceValue)contract.Record.GetValue("DirectionException");

        public static VCLib.Entities.ReferenceValue kru(VCLib.Entities.EntityData contract) => (VCLib.Entities.ReferenceValue)contract.Record.GetValue("ServicePermissions");
    }
}
