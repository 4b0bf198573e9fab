namespace Core.Holders
{
    public static partial class Groups
    {
        /// <summary>The request items of the act's primary (MEE) group.</summary>
        public static System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> GetPrimaryItems(global::MedicalActs2.MedicalAct act) => (global::Acts.EntityCollection)act.Record.GetValue("MedicalRequestItemsMEE");

        /// <summary>The request items of the act's secondary (EKMP) group.</summary>
        public static System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> GetSecondaryItems(global::MedicalActs2.MedicalAct act) => (global::Acts.EntityCollection)act.Record.GetValue("MedicalRequestItemsEKMP");
    }
}
