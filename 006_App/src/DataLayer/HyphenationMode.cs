// DataLayer proxy HyphenationMode

namespace DataLayer
{
    public static partial class HyphenationMode
    {
        public static void ijb(string dataName, System.Type listFormType) => VCLib.Client.ClientApplication.RegisterListForm(dataName, listFormType);
    }
}
