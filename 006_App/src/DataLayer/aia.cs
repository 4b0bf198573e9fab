// DataLayer proxy aia

namespace DataLayer
{
    public static partial class aia
    {
        public static VCLib.Common.Process ifr(string name, object argument) => new VCLib.Common.Process(name, argument);
    }
}
