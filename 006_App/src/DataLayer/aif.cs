// DataLayer proxy aif

namespace DataLayer
{
    public static partial class aif
    {
        /// <summary>The attributes of the path as a set to load.</summary>
        public static Attributes.AttributeSet igd(__n311cf7ddb24ca552cab15fc6.AttributeKey path)
        {
            Attributes.AttributeSet attributes = new Attributes.AttributeSet();
            attributes.Add(path);
            return attributes;
        }
    }
}
