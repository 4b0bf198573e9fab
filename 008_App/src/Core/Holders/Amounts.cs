namespace Core.Holders
{
    public static partial class Amounts
    {
        /// <summary>The sum of the medical act.</summary>
        public static global::VCLib.Entities.DataValue GetTotal(global::MedicalActs2.MedicalAct act) => act.Record.GetValue("ActSum");
    }
}
