// DataLayer proxy Clock
namespace DataLayer
{
    public static partial class Clock
    {
        public static System.DateTime Now() => System.DateTime.Now;
    }
}
