// DataLayer proxy amd

namespace DataLayer
{
    public static partial class amd
    {
        /// <summary>Whether the value holds nothing.</summary>
        public static bool iph(VCLib.Entities.DataValue value) => value == null || value.IsNull;
    }
}
