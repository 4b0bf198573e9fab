namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wm
    {
        /// <summary>The handler of server configuration and number generation.</summary>
        internal static App.SequenceNumbers.SequenceNumberProcess clh()
        {
            return new App.SequenceNumbers.SequenceNumberProcess();
        }
    }
}
