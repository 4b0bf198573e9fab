using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ArrowDirection
namespace DataLayer
{
    public static partial class ArrowDirection
    {
        /// <summary>Sets the flag value.</summary>
        public static void ivm(VCLib.Entities.DataValue value, bool flag) => value.Value = flag;
    }
}

// DataLayer proxy ArrowDirection: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ArrowDirection
    {
        public static void SetChecked(DataValue state, bool value) => state.Value = value;
    }
}
