// DataLayer proxy ajn

namespace DataLayer
{
    public static partial class ajn
    {
        /// <summary>
        /// Each call returns a fresh ExceptionForm, never a shared instance.
        /// </summary>
        public static Ides.Dictionaries.ExceptionForm ijm() => new Ides.Dictionaries.ExceptionForm();
    }
}
