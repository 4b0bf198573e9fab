// DataLayer proxy qb

namespace DataLayer
{
    public static partial class qb
    {
        /// <summary>Adds the attributes of the second set to the first.</summary>
        public static void goq(Attributes.AttributeSet set, Attributes.AttributeSet more)
        {
            foreach (string attribute in more)
                if (!set.Contains(attribute))
                    set.Add(attribute);
        }
    }
}
