namespace Core
{
    public static partial class DirectionMembers
    {
        /// <summary>The query of the treatment case (IDES.SCHET_SLUCH) billed on the referral.</summary>
        public static Collections2.QueryResult GetCase(App.Insurance.Directions.Direction direction) =>
            new Collections2.QueryResult(Definitions.EntityDefinition.Get("IDES.SCHET_SLUCH"), direction.Partition).Where("Direction", direction.Key);
    }
}
