/*
 * A page that takes its title from Settings.Caption when that is set and otherwise from the base
 * page. It opens an editor for its "Add" command and shows the items tree three levels deep.
 */
namespace Pages
{
    internal class CommandPage : ItemsPageBase
    {
        public CommandPage()
        {
        }

        public override string Title
        {
            get
            {
                if (Settings.Caption != null)
                {
                    return Settings.Caption;
                }
                return base.Title;
            }
        }

        public override void ResetState()
        {
            base.ResetState();
            // The search panel stays hidden after every reset, whatever the base reset set.
            searchPanel.Visible = false;
        }

        public void OnSelectionChanged(object sender, ProcessEventArgs e)
        {
        }

        public override object ProcessCommand(ItemEntry command)
        {
            if (command.Name == "Add")
            {
                // Show returns at once, and "Add" returns null without reaching
                // base.ProcessCommand.
                EditForms.Create(EntityName, ClientStorage, null, this, null).Show();
                return null;
            }
            return base.ProcessCommand(command);
        }

        protected override void InitializeView()
        {
            base.InitializeView();
            itemsTree.ExpandDepth = 3;
            defaultDepth = 3;
        }
    }
}
