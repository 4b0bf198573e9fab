// DataLayer proxy aab

namespace DataLayer
{
    public static partial class aab
    {
        public static System.EventArgs hnz() => System.EventArgs.Empty;
    }
}
