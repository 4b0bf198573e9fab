// Stand-in for the vendor framework's process output (members that the 009_IDES handlers call): the
// calls the client makes when it gets the output.
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Common
{
    public partial class ProcessOutput
    {
        /// <summary>The calls the client makes when it gets the output.</summary>
        public List<VCLib.Server.ClientCall> ClientCalls { get; } = new List<VCLib.Server.ClientCall>();

        public void AddClientCall(Process process, VCLib.Server.ClientCall call)
        {
            ClientCalls.Add(call);
            if (call.Argument is VCLib.Server.ClientMessage message)
                Messages.Add(message.Text);
        }
    }
}
