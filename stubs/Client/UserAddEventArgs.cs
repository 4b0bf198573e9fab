// Stand-in for the vendor's list controls' add event (GEst.UI): the user asked to add a row to a
// list; a handler that adds it itself (or refuses) sets Handled.
using System;

namespace GEst.UI
{
    public partial class UserAddEventArgs : EventArgs
    {
        /// <summary>Whether the handler dealt with the add (the list adds no row of its own).</summary>
        public bool Handled { get; set; }
    }
}
