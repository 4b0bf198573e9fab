// DataLayer proxy any

namespace DataLayer
{
    public static partial class any
    {
        /// <summary>The status of the invoice (none without an invoice).</summary>
        public static VCLib.Entities.DataValue itr(VCLib.Entities.EntityData schet) => schet?.Record.GetValue("Status");
    }
}
