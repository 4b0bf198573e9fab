using System.Linq;

namespace Core.Holders
{
    public static partial class CommandFinder
    {
        /// <summary>The command of the name, or null.</summary>
        public static global::CommandItems.CommandItem Find(global::CommandBuilders.CommandBuilder commands, string name) => commands.FirstOrDefault(c => c.Name == name);
    }
}
