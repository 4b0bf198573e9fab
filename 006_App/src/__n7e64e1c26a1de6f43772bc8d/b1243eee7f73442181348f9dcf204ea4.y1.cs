// y1: the warranty program's name under the name the direction form's display paths use.
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n667f353e0abd04e0792db506 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}
