using System.Windows.Forms;

// DataLayer proxy Singleton249
namespace DataLayer
{
    public static partial class Singleton249
    {
        public static void Start(Timer timer) => timer.Start();
        public static void Stop(Timer timer) => timer.Stop();
    }
}

// DataLayer proxy Singleton249
namespace DataLayer
{
    public static partial class Singleton249
    {
        public static void hby(System.Windows.Forms.Timer timer) => timer.Stop();
    }
}
