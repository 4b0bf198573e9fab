// DataLayer proxy blg

namespace DataLayer
{
    public static partial class blg
    {
        /// <summary>Sets the payment schedule of the agreement (null: none).</summary>
        public static void kvo(VCLib.Entities.EntityData agreement, VCLib.Entities.EntityData schedule) => agreement.Record.GetValue("PaymentSchedule").Value = schedule;
    }
}
