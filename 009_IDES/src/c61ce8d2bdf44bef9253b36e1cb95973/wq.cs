namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wq
    {
        /// <summary>The handler that takes a case into medical expertise.</summary>
        internal static App.Medical.MedicalExpertiseItemCreator clp()
        {
            return new App.Medical.MedicalExpertiseItemCreator();
        }
    }
}
