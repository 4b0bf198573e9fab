namespace GradientTabs
{
    public partial class GradientTabControl
    {
        /// <summary>The designer half: the tab pages are repainted after the selected tab changes.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SelectedIndexChanged += new System.EventHandler(this.OnAfterIndexChange);
        }
    }
}
