namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wn
    {
        /// <summary>The handler of opening and closing medical acts.</summary>
        internal static App.MedicalActs.MedicalActProcessor clj()
        {
            return new App.MedicalActs.MedicalActProcessor();
        }
    }
}
