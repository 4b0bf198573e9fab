namespace Fias.AddressObjectParams
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AddressObjectParams2
    {
        private static readonly string idColumn;
        private static readonly string objectIdColumn;
        private static readonly string typeIdColumn;
        private static readonly string valueColumn;
        private static readonly string updateDateColumn;
        private static readonly string startDateColumn;
        private static readonly string endDateColumn;
    }
}
