// Stand-in for the vendor framework's server operations (VCLib.Common.ServerOperation.Helpers): the
// operations a process hands back to the client with its output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Common.ServerOperation.Helpers
{
    public static partial class OperationHelpers
    {
        /// <summary>Hands the operation back to the client with the output of the process.</summary>
        public static void AddOperation(VCLib.Common.ProcessOutput output, VCLib.Common.Process process, VCLib.Server.ClientCall operation) => output.AddClientCall(process, operation);

        /// <summary>The operation that has the client ask the kernel for the changes (KernelRequest).</summary>
        public static VCLib.Server.ClientCall Operation_KernelRequest(VCLib.Collections.KernelChangeSet requests) => new VCLib.Server.ClientCall("KernelRequest", requests);

        public static VCLib.Server.ClientCall CreateOperation(string name, object argument) => new VCLib.Server.ClientCall(name, argument);
    }
}
