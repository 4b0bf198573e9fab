// DataLayer proxy bbr
namespace DataLayer
{
    public static partial class bbr
    {
        /// <summary>A new Guid (a file name no other has).</summary>
        public static System.Guid fa0d23f97e724c40b88a05a55149a59e() => System.Guid.NewGuid();
    }
}
