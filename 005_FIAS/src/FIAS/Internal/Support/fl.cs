namespace Fias.Internal.Support
{
    internal static partial class fl
    {
        /// <summary>A parameter of the server's database commands.</summary>
        internal static System.Data.IDbDataParameter fc5b50de979d49b9a27774f4e18d3e7f(string name, object value) => new __nfc0c06f2be9ed9605f2a1225.StoreParameter { ParameterName = name, Value = value };
    }
}
