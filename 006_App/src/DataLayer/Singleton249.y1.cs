// DataLayer proxy Singleton249 (y1)

namespace DataLayer
{
    public static partial class Singleton249
    {
        public static void hby(System.Windows.Forms.Timer timer) => timer.Stop();
    }
}
