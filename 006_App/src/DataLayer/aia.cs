// DataLayer proxy aia (c7)

namespace DataLayer
{
    public static partial class aia
    {
        public static VCLib.Common.Process ifr(string name, object argument) => new VCLib.Common.Process(name, argument);
    }
}
