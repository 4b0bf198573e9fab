namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void Set(global::Contracts.Subjects.ContractSubject entity, global::SumRestModels.SumRest value) => entity.SumRest = value;
    }
}
