// DataLayer proxy ErrorFactory

namespace DataLayer
{
    public static partial class ErrorFactory
    {
        /// <summary>
        /// A null or empty message takes inner.Message, so inner must not be null then.
        /// </summary>
        public static System.Exception Wrap(string message, System.Exception inner) => new System.Exception(string.IsNullOrEmpty(message) ? inner.Message : message, inner);
    }
}
