// DataLayer proxy PlaybackRate

namespace DataLayer
{
    public static partial class PlaybackRate
    {
        /// <summary>The text formatted with the values.</summary>
        public static string c50b08fe238b4f79b54f2e17c89fdb2d(string format, object first, object second) => string.Format(format, first, second);
    }
}
