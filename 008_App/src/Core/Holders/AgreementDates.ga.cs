namespace Core.Holders
{
    public static partial class AgreementDates
    {
        public static global::Dates.DateValue GetStart(global::Ides.Agreements.Agreement2 entity) => entity.DateBegin;
    }
}
