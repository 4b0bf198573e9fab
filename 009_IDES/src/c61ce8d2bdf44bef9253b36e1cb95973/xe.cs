namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xe
    {
        /// <summary>The handler that gives the server version.</summary>
        internal static App.Versioning.VersionProcess cmr()
        {
            return new App.Versioning.VersionProcess();
        }
    }
}
