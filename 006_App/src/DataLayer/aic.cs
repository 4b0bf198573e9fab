// DataLayer proxy aic

namespace DataLayer
{
    public static partial class aic
    {
        /// <summary>A command with the label that runs the command of the name.</summary>
        public static CommandItems.CommandItem ifw(string label, string commandName) => new CommandItems.CommandItem(label, commandName);
    }
}
