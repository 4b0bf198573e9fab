// Stand-in for the vendor framework's process observers: the traffic booked per user and the
// progress of processes reported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ProcessObservers
{
    /// <summary>Who watches processes: the traffic booked per user, and the progress reported.</summary>
    public partial class ProcessObserversService
    {
        private readonly Dictionary<object, int> traffic = new Dictionary<object, int>();

        public static ProcessObserversService Instance { get; } = new ProcessObserversService();

        /// <summary>Books units of traffic for the user (or for no user).</summary>
        public void BookingTraffic(object user, int units)
        {
            object key = user ?? this;
            lock (traffic)
                traffic[key] = (traffic.TryGetValue(key, out int booked) ? booked : 0) + units;
        }

        public int GetTraffic(object user)
        {
            lock (traffic)
                return traffic.TryGetValue(user ?? this, out int booked) ? booked : 0;
        }

        public void Changed(VCLib.Common.Process process, double percent, string message) => VCLib.Common.ProcessProgress.Report(process, percent, message);
    }
}
