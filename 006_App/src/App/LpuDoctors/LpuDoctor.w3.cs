namespace App.LpuDoctors
{
    /// <summary>The doctor's LPU under the name the LPU's schet creation module uses.</summary>
    public partial class LpuDoctor
    {
        public App.Lpus.Lpu2 LPU { get => Lpu(); set => SetLpu(value); }
    }
}
