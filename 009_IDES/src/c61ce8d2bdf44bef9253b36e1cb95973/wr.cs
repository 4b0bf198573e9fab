namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wr
    {
        /// <summary>The handler that creates the medical requests of an expertise.</summary>
        internal static MedicalRequests.MedicalRequestsCreator clr()
        {
            return new MedicalRequests.MedicalRequestsCreator();
        }
    }
}
