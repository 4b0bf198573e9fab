// DataLayer proxy bhp
namespace DataLayer
{
    public static partial class bhp
    {
        /// <summary>The attributes read under the collection (or reference) of the set.</summary>
        public static Attributes.AttributeSet kof(Attributes.AttributeSet set, __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e attribute) => set.GetNested(attribute.Name);
    }
}
