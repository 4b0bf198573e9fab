// Stand-in for the client's view of an entity scheme (VCLib.ENT_SCHEME) under an obfuscated namespace:
// the descriptor of its name, read with the scheme that a criteria group's items check.
namespace __nc5bd35ec21983db2e97a763f
{
    /// <summary>An entity scheme (VCLib.ENT_SCHEME).</summary>
    public partial class d011cd8d73db481399d1bc28c22f6e1e
    {
        /// <summary>The data name of the scheme's entity.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n1faeb6ebce9db1ca919f7bcd = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}
