namespace IDES.Entities
{
    /// <summary>
    /// What the save hook and the schet holder read of the entity a movement is recorded on: the
    /// history entry of a case's sum (IDES.SCHET_SLUCH_SUM_HISTORY: its sums, invoice status and
    /// contract) and the person's record of an invoice (IDES.SCHET_ZAP: its base period and rating).
    /// Each entity answers what it keeps and throws NotSupportedException for the rest.
    /// </summary>
    public partial interface MovementEntity
    {
        Amounts.MoneyValue PreviousSum { get; }
        ActCatalog.CodeValue BillStatus { get; }
        Amounts.MoneyValue SumChange { get; }
        PersonalContracts.PersonalContract Addition { get; set; }
        Dates.DateValue BasePeriod { get; }
        object DataPersonRating { get; set; }
    }
}
