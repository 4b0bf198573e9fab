/*
 * Builds a process named "UpdateAddressComponents" tagged with a transaction Guid.
 * CreateTransaction returns that process to the caller, while SubmitTransaction builds the same
 * process and passes it straight to md's method.
 */
using VCLib.SDProcessing.Entities;
using VCLib.SDProcessing;
using System;
namespace Transactions
{
    public static class TransactionRunner
    {
        public static VCLib.Common.Process CreateTransaction(System.Guid transactionGuid)
        {
            VCLib.Common.Process p = Core.Holders.ok.c6d04d55cd7c403a86cc8a524ac4b5c8("UpdateAddressComponents", null);
            p["TransactionGuid"] = transactionGuid;
            return p;
        }

        public static void SubmitTransaction(System.Guid transactionGuid)
        {
            VCLib.Common.Process process = Core.Holders.ok.c6d04d55cd7c403a86cc8a524ac4b5c8("UpdateAddressComponents", null);
            process["TransactionGuid"] = transactionGuid;
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(process);
        }
    }
}
