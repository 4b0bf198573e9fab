namespace Fias.AddressObjectTypes
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AddressObjectType
    {
        private static readonly string idColumn;
        private static readonly string levelColumn;
        private static readonly string shortNameColumn;
        private static readonly string nameColumn;
        private static readonly string descColumn;
        private static readonly string updateDateColumn;
        private static readonly string startDateColumn;
        private static readonly string endDateColumn;
        private static readonly string isActiveColumn;
    }
}
