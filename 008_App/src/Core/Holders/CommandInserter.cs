namespace Core.Holders
{
    public static partial class CommandInserter
    {
        /// <summary>Inserts the command at the index (at the end when the index is outside the list), with
        /// the icon of the assembly's resource.</summary>
        public static void Insert(global::CommandBuilders.CommandBuilder commands, int index, global::CommandItems.CommandItem command, string iconAssembly, string iconResource)
        {
            command.IconAssembly = iconAssembly;
            command.IconResource = iconResource;
            if (index < 0 || index > commands.Count)
                index = commands.Count;
            commands.Insert(index, command);
        }
    }
}
