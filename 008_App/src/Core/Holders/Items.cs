namespace Core.Holders
{
    public static partial class Items
    {
        /// <summary>The medical acts that the main act groups.</summary>
        public static System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> GetItems(global::Clinic.Medical.MedicalAct act) => (global::Acts.EntityCollection)act.Record.GetValue("MedicalActs");
    }
}
