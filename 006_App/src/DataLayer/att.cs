// DataLayer proxy att (c7)

namespace DataLayer
{
    public static partial class att
    {
        public static Addressing.StreetForm jgx() => new Addressing.StreetForm();
    }
}
