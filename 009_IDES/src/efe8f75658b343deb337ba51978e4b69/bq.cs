/*
 * Returns the current local time from DateTime.Now on each call.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class bq
    {
        public static System.DateTime aap() => System.DateTime.Now;
    }
}
