// DataLayer proxy Singleton349
namespace DataLayer
{
    public static partial class Singleton349
    {
    }
}

// DataLayer proxy Singleton349
namespace DataLayer
{
    public static partial class Singleton349
    {
        /// <summary>Adds the command to the group as a menu entry.</summary>
        public static void idv(VCLib.Client.ItemGroup group, CommandItems.CommandItem command) => group.AddItem(command, null, null);
    }
}
