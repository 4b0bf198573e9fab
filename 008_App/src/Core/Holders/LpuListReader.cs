namespace Core.Holders
{
    public static partial class LpuListReader
    {
        /// <summary>The clinics (individual act LPUs) of the branch.</summary>
        public static global::Acts.EntityCollection GetLpus(Insurance6.InsuranceCompany filial) => filial.GetIndividualActLpus();
    }
}
