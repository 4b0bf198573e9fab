// DataLayer proxy Singleton350

namespace DataLayer
{
    public static partial class Singleton350
    {
        /// <summary>
        /// Sets the command's icon assembly and resource name first, then wraps the command in an
        /// ItemEntry and adds it to the group.
        /// </summary>
        public static void igt(VCLib.Client.ItemGroup commands, CommandItems.CommandItem command, string assembly, string resource) { command.IconAssembly = assembly; command.IconResource = resource; commands.Add(new VCLib.Client.ItemEntry(command)); }
    }
}
