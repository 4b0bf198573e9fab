namespace Fias.Internal.Support
{
    internal static partial class fp
    {
        /// <summary>The parameter's value.</summary>
        internal static object ts(System.Data.IDataParameter parameter) => parameter.Value;
    }
}
