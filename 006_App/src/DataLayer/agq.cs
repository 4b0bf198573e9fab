// DataLayer proxy agq

namespace DataLayer
{
    public static partial class agq
    {
        public static void ico(ab.c04a6daa96394857a46278126d5559b8 scope, __n628ff6c6c9bbded4cf45fa24.__ndc0e169f86579ec66b1918b7 form) => form.BuildModuleMenus();
    }
}
