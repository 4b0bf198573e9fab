// DataLayer proxy byc (k3)

namespace DataLayer
{
    public static partial class byc
    {
        public static Attributes.AttributeSet lxf(string field) => new Attributes.AttributeSet { field };
    }
}
