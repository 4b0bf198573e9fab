namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class ws
    {
        /// <summary>The handler that creates medical acts.</summary>
        internal static MedicalActs.MedicalActHandler clt()
        {
            return new MedicalActs.MedicalActHandler();
        }
    }
}
