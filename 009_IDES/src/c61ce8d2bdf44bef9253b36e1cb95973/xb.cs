/*
 * Gives the name of a module.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xb
    {
        /// <summary>The name of the module.</summary>
        internal static string cml(ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c module)
        {
            // Returns ModuleName as it is, null included.
            return module.ModuleName;
        }
    }
}
