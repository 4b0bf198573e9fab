// DataLayer proxy ahe (w7)

namespace DataLayer
{
    public static partial class ahe
    {
        /// <summary>The group of the caption (made when missing; "": the module's own group).</summary>
        public static VCLib.Client.ItemGroup idq(VCLib.Client.ItemGroup group, string caption) => group.GetGroup(caption);
    }
}
