// DataLayer proxy ahe
namespace DataLayer
{
    public static partial class ahe
    {
        public static VCLib.Client.ItemGroup idr(VCLib.Client.ItemGroup group, string caption) => group.CreateMenuItem(caption);
    }
}

// DataLayer proxy ahe
namespace DataLayer
{
    public static partial class ahe
    {
        /// <summary>The group of the caption (made when missing; "": the module's own group).</summary>
        public static VCLib.Client.ItemGroup idq(VCLib.Client.ItemGroup group, string caption) => group.GetGroup(caption);
    }
}
