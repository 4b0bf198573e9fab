// DataLayer proxy px (k4)

namespace DataLayer
{
    public static partial class px
    {
        public static AttributeSet gog() => new AttributeSet();
    }
}
