// DataLayer proxy ButtonShape
namespace DataLayer
{
    public static partial class ButtonShape
    {
        public static object iez(VCLib.Common.Process process, string name) => process[name];
    }
}

// DataLayer proxy ButtonShape
namespace DataLayer
{
    public static partial class ButtonShape
    {
    }
}
