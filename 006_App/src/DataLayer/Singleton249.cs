// DataLayer proxy Singleton249 (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton249
    {
        public static void Start(Timer timer) => timer.Start();
        public static void Stop(Timer timer) => timer.Stop();
    }
}
