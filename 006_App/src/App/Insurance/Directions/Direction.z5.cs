namespace App.Insurance.Directions
{
    // A direction as a row of the referral attach form's list (helper z5): the row's entity key.
    public partial class Direction
    {
        public VCLib.Entities.EntityDataKey Entity => new VCLib.Entities.EntityDataKey(Key);
    }
}
