// DataLayer proxy tz

namespace DataLayer
{
    public static partial class tz
    {
        public static VCLib.Client.ItemGroup gyo() => new VCLib.Client.ItemGroup();
    }
}
