// DataLayer proxy px

namespace DataLayer
{
    public static partial class px
    {
        public static AttributeSet gog() => new AttributeSet();
    }
}
