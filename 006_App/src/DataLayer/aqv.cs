// DataLayer proxy aqv

namespace DataLayer
{
    public static partial class aqv
    {
        public static VCLib.Common.Process jay(string name) => new VCLib.Common.Process(name);
    }
}
