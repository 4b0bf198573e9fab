// DataLayer proxy aab (k3)

namespace DataLayer
{
    public static partial class aab
    {
        public static System.EventArgs hnz() => System.EventArgs.Empty;
    }
}
