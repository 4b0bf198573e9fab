// Stand-in for the vendor's change tracking form (VCLib.SDProcessing.SDTrackingForm): it keeps the data
// names whose changes the pages that track them are told of.
using System.Collections.Generic;

namespace VCLib.SDProcessing
{
    public partial class SDTrackingForm
    {
        /// <summary>The data names whose changes are tracked.</summary>
        public List<string> TrackedEntities { get; } = new List<string>();

        /// <summary>Tracks the changes of the data names.</summary>
        public void Track(IEnumerable<string> dataNames)
        {
            foreach (string name in dataNames)
                if (!TrackedEntities.Contains(name))
                    TrackedEntities.Add(name);
        }
    }
}
