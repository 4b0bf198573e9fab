/*
 * Runs only for processes that pass a check against the "ExpireReserveServerOperation" name, and
 * then hands the handler, the process and the output to one call. A private routine builds a
 * two-condition filter, passes it with the "IDES.DIRECTION" string to a call, and walks every item
 * that comes back.
 */
namespace Reservations
{
	using System.Collections.Generic;
	using VCLib.Common;
	using __n1139f0434cee6bc586af9371;
	using __nc73c9a7b3e3294d85c7428fd;
	using ei = efe8f75658b343deb337ba51978e4b69;


	internal class ExpireReserveServerHandler : ProcessHandlerBase
	{
		public override void Execute(Process p, ProcessOutput r)
		{
			// When the check fails, this method does nothing and writes nothing to the output.
			if (ei.bk.d2dfcb112ca649869f8cb7041d85fc01(ei.bj.zq(p), "ExpireReserveServerOperation"))
			{
				ei.iw.axf(this, p, r);
			}
		}
		
		private void vc(Process f, ProcessOutput s)
		{
			f51fe7e4c7e84ad99374fd164cea917d.aa7fe6f5139849b6bdbb71a5679d61ec @as = ei.c1b9f1b0a1cd4ba3bb775ae25ff6b2b1.d2ef42485ba74ffeac7615558d17b929();
			// The first condition is built from a call on "IDES.DIRECTION" with both of its other
			// arguments null.
			ei.dq.a612baaa909a49d7b0c206ce758137b4(@as, ei.dp.agi(efbdf9f29cd44cd4a712849201e8bae5.__n5e2e143ff609a8b9704ac6e0, ei.b220abde9aad4039bd8e1f1f2572fadb.atq("IDES.DIRECTION", null, null)));
			// The second condition uses IsLessOrEqual against the Date part of the value, so an
			// item on that day still matches.
			ei.dq.a612baaa909a49d7b0c206ce758137b4(@as, ei.cg.acg(efbdf9f29cd44cd4a712849201e8bae5.d07cbc76ccdc46179e60f3a4269bed78, ei.aa95830748d64f4592380b495a0244b1.aca(ei.bq.aap().Date), c1b9ccbc411346648fd657ddd36b097b.__n5f54e57b2e52d4f99dfa1109.IsLessOrEqual));
			IEnumerator<__n0cd488aa23b6a7980afe474c.b4f474ccbef24128b636c2c4f66f6447> a = ei.cc.e7666a80baaa429595b207f7865dce41(ei.a868f08f5e574f55827cacaf4e8f09fa.acw(ei.c7cb9d5cb22f4ef09de8fda171e888d3.aci("IDES.DIRECTION", @as)));
			try
			{
				while (ei.e06a63bdbfa84a23b5c75de0521581b5.acd(a))
				{
					// Each item is cast and then discarded; an item of another type throws
					// InvalidCastException, and the finally block still runs.
					_ = (efbdf9f29cd44cd4a712849201e8bae5)a.Current;
				}
			}
			finally
			{
				// The enumerator is released whether the loop ends normally or throws.
				if (a != null)
				{
					ei.cf.dfa78ca55ac348beaf63b66c2430339c(a);
				}
			}
		}
	}
}
