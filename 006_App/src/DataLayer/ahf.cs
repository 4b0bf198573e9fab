// DataLayer proxy ahf

namespace DataLayer
{
    public static partial class ahf
    {
        /// <summary>A menu command with the label that runs the command of the name.</summary>
        public static CommandItems.CommandItem idt(string label, string commandName) => new CommandItems.CommandItem(label, commandName);
    }
}
