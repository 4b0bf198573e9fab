// Stand-in for the vendor framework's list commands: a command with its label and the name it
// dispatches, how it shows, and the icon resource it shows with.
namespace CommandItems
{
    public partial class CommandItem
    {
        public string Label { get; }
        public bool ShowCommandLabel { get; set; }
        public bool ShowCommandColor { get; set; }
        /// <summary>Assembly and full resource name of the command's icon.</summary>
        public string IconAssembly { get; set; }
        public string IconResource { get; set; }

        /// <summary>A command shown as label that dispatches the command name when clicked.</summary>
        public CommandItem(string label, string commandName) : this(commandName, (System.Action<object>)null)
        {
            Label = label;
        }
    }
}

namespace CommandBuilders
{
    public partial class CommandBuilder
    {
        /// <summary>Adds a command that runs on click, shown with the icon resource of the assembly.</summary>
        public void ClickCommand(CommandItems.CommandItem command, string iconAssembly, string iconResource)
        {
            command.IconAssembly = iconAssembly;
            command.IconResource = iconResource;
            Add(command);
        }
    }
}

// Stand-in for the vendor framework's list commands as the FIAS object view (004_Fias) defines
// them: where a command shows, and the icon with which it is added to the list's commands.
namespace CommandItems
{
    public partial class CommandItem
    {
        /// <summary>Whether the command shows in the list's group panel.</summary>
        public bool AddToGroupPanel { get; set; }

        /// <summary>Whether the command shows only while a row is selected.</summary>
        public bool ShowWhenSelected { get; set; }

        /// <summary>Adds the command to the list's commands, shown with the icon resource of the assembly.</summary>
        public void SetIcon(CommandBuilders.CommandBuilder commands, string iconAssembly, string iconResource)
        {
            commands.ClickCommand(this, iconAssembly, iconResource);
        }
    }
}
