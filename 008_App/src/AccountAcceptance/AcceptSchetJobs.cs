/*
 * Wraps an invoice in an "AcceptSchetProcess" Process and passes it, with the caller's context and
 * handler, to Core.Holders.qc.eep. Before it is returned, the process goes through qg.eey with
 * flags true, false, false and a caption whose {0} is filled from the invoice via qd.ees and
 * qe.eev. The create method is public, so a caller can get the configured process without running
 * it.
 */
namespace AccountAcceptance
{
    using Billing2;
    using cf8c259c367745cdb62b02adca9837e2;
    using __n1935857bf82fb69d6fe3c279;
    using VCLib.Common;

    public static class AcceptSchetJobs
    {
        public static void ScheduleAcceptSchet(Invoice invoice, __nf246da0f5194cea0aa78c189 context, ffb3830edfe24aaba7b974b7a51c944c handler)
        {
            Core.Holders.qc.eep(CreateAcceptSchetProcess(invoice), context, null, handler, null);
        }

        public static Process CreateAcceptSchetProcess(Invoice invoice)
        {
            Process process = new Process("AcceptSchetProcess", invoice);
            Core.Holders.qg.eey(process, true, false, false, string.Format("Принятие счета № {0}", Core.Holders.qe.eev(Core.Holders.qd.ees(invoice))));
            return process;
        }
    }
}
