// DataLayer proxy Singleton375

namespace DataLayer
{
    public static partial class Singleton375
    {
        /// <summary>A double click on a row of the list opens the row's form.</summary>
        public static void a7510026be314c82a66d7aefbafb038d(VCLib.Client.VCLibDataForm form, object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Clicks > 1 && sender is GEst.UI.DbcListView2 list && list.SelectedEntity != null)
                VCLib.Client.ClientApplication.OpenForm(list.SelectedEntity);
        }
    }
}
