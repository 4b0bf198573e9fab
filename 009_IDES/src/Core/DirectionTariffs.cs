namespace Core
{
    public static partial class DirectionTariffs
    {
        /// <summary>The rest of sums (IDES.SUM_REST) that the referral reserves; its reserved sums are the tariff's parts.</summary>
        public static SumRestModels.SumRest Get(App.Insurance.Directions.Direction direction) => direction.SumRest;
    }
}
