/*
 * Holds AppStarter's one static _Starter reference, which all of its static code shares.
 */
namespace ClientApp
{
    public static partial class AppStarter
    {
        private static FIAS.Entities._Starter starter;
    }
}
