/*
 * Read a contractor's start and end dates from its record, using the column names declared by
 * Contractor.DateBeginField and DateEndField. Each value is cast to DateValue, so a value of
 * another type throws.
 */
namespace Core.Holders
{
    public static partial class ContractorPeriodReader
    {
        public static global::Dates.DateValue GetStart(global::Contractors2.Contractor contractor) => (global::Dates.DateValue)contractor.Record.GetValue(global::Contractors2.Contractor.DateBeginField.Name);
        public static global::Dates.DateValue GetEnd(global::Contractors2.Contractor contractor) => (global::Dates.DateValue)contractor.Record.GetValue(global::Contractors2.Contractor.DateEndField.Name);
    }
}
