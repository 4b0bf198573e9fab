// DataLayer proxy aqv (c7)

namespace DataLayer
{
    public static partial class aqv
    {
        public static VCLib.Common.Process jay(string name) => new VCLib.Common.Process(name);
    }
}
