// DataLayer proxy ResizeMode
namespace DataLayer
{
    public static partial class ResizeMode
    {
        public static object ihj(VCLib.Client.DictionaryItem item, bool modal) => VCLib.Client.ClientApplication.SelectObjects(item, modal);
    }
}

// DataLayer proxy ResizeMode
namespace DataLayer
{
    public static partial class ResizeMode
    {
        /// <summary>Shows the dialog (modal); the entity it ends with when the user confirmed it, else null.</summary>
        public static object ihi(System.Windows.Forms.Form dialog, bool modal)
        {
            object result = VCLib.Client.FormManager.ShowModal(dialog, modal);
            return Equals(result, System.Windows.Forms.DialogResult.OK) ? (dialog as VCLib.Client.VCLibDataForm)?.Entity : null;
        }
    }
}

// DataLayer proxy ResizeMode
namespace DataLayer
{
    public static partial class ResizeMode
    {
    }
}

// DataLayer proxy ResizeMode
namespace DataLayer
{
    public static partial class ResizeMode
    {
    }
}
