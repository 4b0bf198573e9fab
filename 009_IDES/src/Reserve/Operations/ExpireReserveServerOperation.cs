/*
 * Handles only the process named "ExpireReserveServerOperation" and ignores every other name. It
 * builds a query for IDES.DIRECTION records whose Reserve equals an entity reference created with
 * null values and whose due date is earlier than today, then executes it and iterates the results.
 */
using System;
using VCLib.Common;
using VCLib.Expressions;

using IDES.Entities;
using FIAS.Entities;

using VCLib.Common.Logging;
using IDES.Entities.PaymentOrders;

namespace Reserve.Operations
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    class ExpireReserveServerOperation : ProcessHandlerBase
    {
		public override void Execute (Process process, ProcessOutput passport)
		{
            if (process.Name == "ExpireReserveServerOperation")
            {
                ExpireReserves(process, passport);
            }
        }

		private void ExpireReserves(Process process, ProcessOutput passport)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new EqualCriteria(Direction.ReserveKey, new EntityReference("IDES.DIRECTION", null, null)));
            // DateTime.Now.Date drops the time of day, so a direction due today does not match.
            // Only due dates on earlier days pass the Less comparison.
            criteria.Add(new CompareCriteria(Direction.DueDateKey, new ConstantExpression(DateTime.Now.Date), CompareKind.Less));

            foreach (Direction dir in new DataQuery("IDES.DIRECTION", criteria).Execute())
            {
            }
        }
	}
}
