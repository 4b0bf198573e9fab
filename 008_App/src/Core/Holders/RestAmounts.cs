namespace Core.Holders
{
    public static partial class RestAmounts
    {
        /// <summary>The personal part of the rest.</summary>
        public static global::VCLib.Entities.DataValue GetRest(SumRestModels.SumRest rest) => rest.Record.GetValue("PersonalSum");

        /// <summary>The common part of the rest.</summary>
        public static global::VCLib.Entities.DataValue GetExtraRest(SumRestModels.SumRest rest) => rest.Record.GetValue("CommonSum");
    }
}
