// DataLayer proxy bjk
namespace DataLayer
{
    public static partial class bjk
    {
        /// <summary>Edits the condition (IDES.EXCEPTION) the LPU contract's attribute holds (a new one where it holds none); the saved one is kept in the attribute.</summary>
        public static void kry(VCLib.Entities.EntityData contract, VCLib.Entities.ReferenceValue condition) => Edit(condition);

        public static void krz(VCLib.Entities.EntityData contract, VCLib.Entities.ReferenceValue condition) => Edit(condition);

        public static void ksa(VCLib.Entities.EntityData contract, VCLib.Entities.ReferenceValue condition) => Edit(condition);

        private static void Edit(VCLib.Entities.ReferenceValue condition)
        {
            VCLib.Entities.EntityData exception = condition.Entity ?? VCLib.Entities.EntityData.Create("IDES.EXCEPTION", true);
            if (exception.OpenItem(true, null, null, null) != null)
                condition.Value = exception;
        }
    }
}
