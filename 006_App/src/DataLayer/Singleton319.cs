// DataLayer proxy Singleton319
namespace DataLayer
{
    public static partial class Singleton319
    {
        public static void ijt(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}

// DataLayer proxy Singleton319
namespace DataLayer
{
    public static partial class Singleton319
    {
        /// <summary>Sets the process's parameter.</summary>
        public static void ec6dadf1b2614af5b51e2ffd7fb5663f(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
