namespace Core.Holders
{
    public static partial class DirectionReservations
    {
        /// <summary>Whether the referral has no reserve executed for it.</summary>
        public static bool IsNotReserved(App.Insurance.Directions.Direction direction) => direction.ReserveExecuteInfo == null;

        /// <summary>Whether any referral of the mass direction has no reserve executed for it.</summary>
        public static bool IsNotReserved(MassDirections.MassDirection massDirection)
        {
            foreach (global::VCLib.Entities.EntityData direction in massDirection.GetDirections())
                if (IsNotReserved((App.Insurance.Directions.Direction)direction))
                    return true;
            return false;
        }
    }
}
