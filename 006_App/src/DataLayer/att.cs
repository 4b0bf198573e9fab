// DataLayer proxy att

namespace DataLayer
{
    public static partial class att
    {
        /// <summary>
        /// Each call returns a fresh StreetForm, never a shared instance.
        /// </summary>
        public static Addressing.StreetForm jgx() => new Addressing.StreetForm();
    }
}
