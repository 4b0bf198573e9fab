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
