// DataLayer proxy atv

namespace DataLayer
{
    public static partial class atv
    {
        /// <summary>
        /// Each call returns a fresh RajonForm, never a shared instance.
        /// </summary>
        public static RajonForms.RajonForm jhb() => new RajonForms.RajonForm();
    }
}
