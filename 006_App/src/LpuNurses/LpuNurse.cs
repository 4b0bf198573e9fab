namespace LpuNurses
{
    /// <summary>The nurse's LPU under the name the LPU's schet creation module uses.</summary>
    public partial class LpuNurse
    {
        public App.Lpus.Lpu2 LPU { get => GetLpu(); set => SetLpu(value); }
    }
}
