namespace Core.Holders
{
    public static partial class DefaultFlags
    {
        /// <summary>The flag that a new act starts cleared: whether it is confirmed.</summary>
        public static global::VCLib.Entities.DataValue Get(MedicalActs2.MedicalAct act) => act.IsConfirm;
    }
}
