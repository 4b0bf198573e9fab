// Stand-in for the vendor framework's events listener (VCLib.Messages.EventsListener): the state of a
// process told in its output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Messages.EventsListener
{
    /// <summary>Tells the output of a process the state of the process.</summary>
    public partial class EventsListenerService
    {
        public static EventsListenerService Instance { get; } = new EventsListenerService();

        public void MakeStatusMessage_ProcessIsStarted(object handler, VCLib.Common.Process process, VCLib.Common.ProcessOutput output) =>
            output.Messages.Add(string.Format("Процесс {0} запущен", process.Name));
    }
}
