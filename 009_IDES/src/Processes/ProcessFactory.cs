/*
 * Builds a process that calls the SaveFromAddrObj function on a given address element and flags it
 * to run on the server.
 */
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Server;
using IDES.Entities;
using FIAS.Entities;
using FIAS.Server;


namespace Processes
{
    internal static class ProcessFactory
    {
        public static Process CreateSaveProcess(AddressElement f)
        {
            Process b = FunctionHelpers.CreateFunction("SaveFromAddrObj", f);
            b.RunOnServer = true;
            return b;
        }
    }
}
