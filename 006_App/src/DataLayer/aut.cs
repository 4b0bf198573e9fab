// DataLayer proxy aut
namespace DataLayer
{
    public static partial class aut
    {
        /// <summary>The attributes of the path (its text), to join under an entry of the set.</summary>
        public static Attributes.AttributeSet jjb(Attributes.AttributeSet set, GEst.Expression.Path path) => new Attributes.AttributeSet { path.Text };
    }
}
