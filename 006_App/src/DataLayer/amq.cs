// DataLayer proxy amq

namespace DataLayer
{
    public static partial class amq
    {
        public static void iqi(VCLib.Client.ItemGroup commands, string commandName)
        {
            // Loops over a ToList copy because Remove changes the group; every entry whose
            // CommandItem has that name is removed.
            foreach (VCLib.Client.ItemEntry entry in System.Linq.Enumerable.ToList(commands))
                if ((entry.Item as CommandItems.CommandItem)?.Name == commandName)
                    commands.Remove(entry);
        }
    }
}
