// DataLayer proxy bzo

namespace DataLayer
{
    public static partial class bzo
    {
        public static object mae(f842f5b437ae41d5b0968bcbeae55e19.f94f3d349e2240edb157711c6bd30ddf command) => command.Id;
    }
}
