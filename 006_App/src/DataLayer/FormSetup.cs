// DataLayer proxy FormSetup
namespace DataLayer
{
    public static partial class FormSetup
    {
        public static void RegisterListView(VCLib.Client.VCLibDataForm form, System.Windows.Forms.Control list) => form.RegisterControl(list);
    }
}
