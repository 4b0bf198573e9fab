namespace Core.Holders
{
    public static partial class InnerViews
    {
        /// <summary>Reads the view's attributes under the column whose attributes these are.</summary>
        public static void Attach(global::Attributes.AttributeSet attributes, global::Attributes.AttributeSet view) => attributes.AddRange(view);
    }
}
