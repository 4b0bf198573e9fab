// DataLayer proxy atv (c7)

namespace DataLayer
{
    public static partial class atv
    {
        public static RajonForms.RajonForm jhb() => new RajonForms.RajonForm();
    }
}
