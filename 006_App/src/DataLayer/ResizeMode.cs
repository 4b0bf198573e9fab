// DataLayer proxy ResizeMode (c7)

namespace DataLayer
{
    public static partial class ResizeMode
    {
        public static object ihj(VCLib.Client.DictionaryItem item, bool modal) => VCLib.Client.ClientApplication.SelectObjects(item, modal);
    }
}
