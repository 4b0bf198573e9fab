using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ScrollBarState
namespace DataLayer
{
    public static partial class ScrollBarState
    {
        /// <summary>The length of the text (0 for none).</summary>
        public static int liv(string text) => text == null ? 0 : text.Length;
    }
}

// DataLayer proxy ScrollBarState: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ScrollBarState
    {
    }
}
