// The attributes of a direction under the names that the App forms of 006_App read (a direction as a line of an account order).
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The sum of the direction (Summa).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey SUM => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Summa");
    }
}

namespace App.Insurance.Directions
{
    // A direction as a row of the referral attach form's list: the row's entity key.
    public partial class Direction
    {
        public VCLib.Entities.EntityDataKey Entity => new VCLib.Entities.EntityDataKey(Key);
    }
}
