// DataLayer proxy byc

namespace DataLayer
{
    public static partial class byc
    {
        public static Attributes.AttributeSet lxf(string field) => new Attributes.AttributeSet { field };
    }
}
