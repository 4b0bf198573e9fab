// Stand-in for the vendor's list controls' add event (GEst.UI): the user asked to add a row to a
// list; a handler that adds it itself (or refuses) sets Handled, one that sets Handled (or Cancel) to false
// leaves the add to the list.
using System;

namespace GEst.UI
{
    public partial class UserAddEventArgs : EventArgs
    {
        private bool handled;

        /// <summary>Whether the handler dealt with the add (the list adds no row of its own).</summary>
        public bool Handled { get => handled; set { handled = value; LeftToList = !value; } }

        /// <summary>Whether the handler left the add to the list (set Handled or Cancel to false): the list adds its own row.</summary>
        internal bool LeftToList { get; set; }
    }
}
