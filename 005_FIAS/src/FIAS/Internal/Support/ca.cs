namespace Fias.Internal.Support
{
    internal static partial class ca
    {
        /// <summary>The connection string of the server's database (connectionStrings "FIAS").</summary>
        internal static string nq() => System.Configuration.ConfigurationManager.ConnectionStrings["FIAS"].ConnectionString;
    }
}
