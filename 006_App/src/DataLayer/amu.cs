// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class amu
    {
        /// <summary>Guid equality.</summary>
        public static bool ira(System.Guid a, System.Guid b)
        {
            return a == b;
        }
    }
}
