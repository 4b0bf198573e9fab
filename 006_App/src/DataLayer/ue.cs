// DataLayer proxy ue

namespace DataLayer
{
    public static partial class ue
    {
        public static VCLib.Common.Process gyy(ddd9abe5d0ae4b33bbd4374191e1d0d4.__n89b9db65db51277c7015dc37 entry) => entry.Process;
    }
}
