namespace Core.Holders
{
    public static partial class ActLpuReader
    {
        /// <summary>The clinic contract of the individual act LPU.</summary>
        public static Lpu.Contracts.LpuContract GetLpu(Lpu.IndividualActLpu item) => item.GetLpuContract();
    }
}
