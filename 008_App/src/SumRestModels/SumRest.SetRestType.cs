namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>Sets the rest type of the sum rest (ContractSubjectUnit gives a new unit's rest its type this way).</summary>
        public void SetRestType(App.RestTypes.RestType value)
        {
            RestType = value;
        }
    }
}
