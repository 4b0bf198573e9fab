namespace Fias.Internal.Support
{
    internal sealed partial class Errors
    {
        /// <summary>The error of a field index that a reader has no field for.</summary>
        internal static System.Exception UnknownField() => new System.IndexOutOfRangeException();

        /// <summary>The error of a field index that a reader has no field for.</summary>
        internal static System.Exception Get() => new System.IndexOutOfRangeException();

        /// <summary>The error of a field index that a reader has no field for.</summary>
        internal static System.Exception FieldOutOfRange() => new System.IndexOutOfRangeException();

        /// <summary>The error of a field index that a reader has no field for.</summary>
        internal static System.Exception IndexOutOfRange() => new System.IndexOutOfRangeException();
    }
}
