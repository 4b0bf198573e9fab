// DataLayer proxy agp

namespace DataLayer
{
    public static partial class agp
    {
        public static ab.c04a6daa96394857a46278126d5559b8 icm() => new ab.c04a6daa96394857a46278126d5559b8();
    }
}
