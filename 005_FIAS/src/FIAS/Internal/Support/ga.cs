namespace Fias.Internal.Support
{
    internal static partial class ga
    {
        /// <summary>The name of the module.</summary>
        internal static string up(ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c module) => module.ModuleName;
    }
}
