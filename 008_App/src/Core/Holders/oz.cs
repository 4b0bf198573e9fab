namespace Core.Holders
{
    public static partial class oz
    {
        /// <summary>The end of a Dispose: the object needs no finalization.</summary>
        public static void ff1b0fe422d14b94b05cc5ed96a9976a(object disposed) => global::System.GC.SuppressFinalize(disposed);
    }
}
