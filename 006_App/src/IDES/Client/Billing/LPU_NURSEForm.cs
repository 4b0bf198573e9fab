namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of its nurse (IDES.LPU_NURSE).</summary>
    public class LPU_NURSEForm : LpuStaffForm
    {
        public LPU_NURSEForm() : base("Медсестра ЛПУ")
        {
        }
    }
}
