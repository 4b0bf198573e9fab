// DataLayer proxy blj

namespace DataLayer
{
    public static partial class blj
    {
        /// <summary>Takes the value as the amount of the agreement's program.</summary>
        public static void d943855f71e24706ae77223332193c03(object amount, VCLib.Entities.EntityData link) => link.Record.GetValue("Amount").Value = amount;
    }
}
