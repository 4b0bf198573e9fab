// Stand-in for the vendor's change tracking of the pages of a form (VCLib.SDProcessing): a page names the
// entities whose changes it shows and is told of them by the tracking form.
using System.Collections.Generic;

namespace VCLib.SDProcessing
{
    /// <summary>A page that shows rows of entities whose changes the tracking form reports.</summary>
    public partial interface ISDTrackableControl
    {
        List<string> GetEntitiesToTrack();

        void TrackChanges(SDTrackingForm trackForm);
    }
}
