// DataLayer proxy blc

namespace DataLayer
{
    public static partial class blc
    {
        /// <summary>The payment schedule of the agreement, or null.</summary>
        public static VCLib.Entities.EntityData kvf(VCLib.Entities.EntityData agreement) => ((VCLib.Entities.ReferenceValue)agreement.Record.GetValue("PaymentSchedule")).Entity;
    }
}
