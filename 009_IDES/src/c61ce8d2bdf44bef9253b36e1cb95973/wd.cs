namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wd
    {
        /// <summary>The definition that the holder's base makes (before the holder adds its entries).</summary>
        internal static e20ed846090847bb8f32795f97b50577.UsersDefinition ckp(__n46961a150bbead1675dfcd57.__n0f327df6d27a8fe072adaa38 holder)
        {
            return holder.NewDefinition();
        }
    }
}
