// Stand-in for the client's view of a contract program: the descriptors the program filter form reads.
namespace __n023560442122fafc227979b4
{
    public partial class __n807d73453e0fac92c7a8ed6b
    {
        /// <summary>The program this one is a part of (the program filter's paths).</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e d24a26e11aeb4d909902279301277078 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgram");
        /// <summary>The warranty program of the contract program.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e fa1fd8232dcd4fc7a87afe427790f78a = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("WarrantyProgram");
    }
}
