// DataLayer proxy ahe (c7)

namespace DataLayer
{
    public static partial class ahe
    {
        public static VCLib.Client.ItemGroup idr(VCLib.Client.ItemGroup group, string caption) => group.CreateMenuItem(caption);
    }
}
