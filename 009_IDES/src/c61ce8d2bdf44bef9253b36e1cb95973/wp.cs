namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wp
    {
        /// <summary>The handler of medical expertise and its cancel.</summary>
        internal static MedicalExpertise.MedicalExpertiseWorker cln()
        {
            return new MedicalExpertise.MedicalExpertiseWorker();
        }
    }
}
