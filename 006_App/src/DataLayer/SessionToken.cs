using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy SessionToken
namespace DataLayer
{
    public static partial class SessionToken
    {
        /// <summary>The entity type a movement type moves sums of.</summary>
        public static Metadata.EntityType ihv(App.MovementTypes.MovementType type) => type?.MovementTypeEntity();
    }
}

// DataLayer proxy SessionToken
namespace DataLayer
{
    public static partial class SessionToken
    {
    }
}

// DataLayer proxy SessionToken
namespace DataLayer
{
    public static partial class SessionToken
    {
        public static long ToNumber(object value) => value == null ? 0 : System.Convert.ToInt64(value);
    }
}
