// The attributes of an account (an account order of an LPU: its period, sums and lines, the directions)
// under the names that its form (App/Forms/AccountOrder/AccountOrderForm) binds and reads.
using System.Collections.Generic;
using System.Linq;

namespace Billing.Accounts
{
    public partial class Account
    {
        public static Columns.ColumnKey DATE_BEGIN => BeginDateKey;

        public static Columns.ColumnKey DATE_END => EndDateKey;

        public static Columns.ColumnKey TOTAL_SUM => AmountKey;

        public static Columns.ColumnKey REMAIN_SUM => BalanceKey;

        public static Columns.ColumnKey NUMBER => NumberKey;

        public static Columns.ColumnKey ORDER_DATE => PaymentDateKey;

        public static Columns.ColumnKey SUBJECT => ContractSubjectKey;

        /// <summary>The lines of the order: its directions.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey LINES => DirectionsKey;

        /// <summary>The status of the order (the model keeps none for an account: the box stays empty).</summary>
        public static Columns.ColumnKey STATUS => new Columns.ColumnKey("Status");

        /// <summary>The count of policies (the model keeps none for an account: the box stays empty).</summary>
        public static Columns.ColumnKey POLICY_COUNT => new Columns.ColumnKey("PolicyCount");

        /// <summary>The comment (the model keeps none for an account: the box stays empty).</summary>
        public static Columns.ColumnKey COMMENT => new Columns.ColumnKey("Comment");

        /// <summary>The directions of the order.</summary>
        public List<VCLib.Entities.EntityData> Lines => Directions().Items.ToList();

        /// <summary>The sum of the order (Amount).</summary>
        public Amounts.MoneyValue TotalSum => Amount();

        /// <summary>What remains of the sum after the lines (Balance).</summary>
        public Amounts.MoneyValue RemainSum => Balance();
    }
}
