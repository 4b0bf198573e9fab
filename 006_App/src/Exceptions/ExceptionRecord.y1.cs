namespace Exceptions
{
    // y1: the attributes of an exception under the names that the direction form's display paths use.
    public partial class ExceptionRecord
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e b4f1a18d51c24526994253cc1097cf65 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("EntityString");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n1a8b4b64a5d5296af2555eec = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ExceptionConditions");
    }
}
