// DataLayer proxy ail

namespace DataLayer
{
    public static partial class ail
    {
        /// <summary>Adds the command to the menu group with the icon of the assembly's resource.</summary>
        public static void igv(VCLib.Client.ItemGroup group, CommandItems.CommandItem command, string iconAssembly, string iconResource, a6e5e7bb8d494eb8b736b036ea752025.__nf61da42f42b40f80b6c260b6 style)
        {
            group.AddCommand(command, iconAssembly, iconResource, (VCLib.Client.ItemDisplayStyle)System.Enum.Parse(typeof(VCLib.Client.ItemDisplayStyle), style.ToString()));
        }
    }
}
