// DataLayer proxy sw

namespace DataLayer
{
    public static partial class sw
    {
        public static System.Collections.Hashtable gvv() => new System.Collections.Hashtable();
    }
}
