// The attributes of a direction under the names that the App forms of 006_App (k1) read (a direction as a line of an account order).
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The sum of the direction (Summa).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey SUM => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Summa");
    }
}
