namespace Fias.AddressObjects
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AddressObject
    {
        private static readonly string idColumn;
        private static readonly string objectIdColumn;
        private static readonly string objectGuidColumn;
        private static readonly string nameColumn;
        private static readonly string typeNameColumn;
        private static readonly string levelColumn;
        private static readonly string operTypeIdColumn;
        private static readonly string updateDateColumn;
        private static readonly string startDateColumn;
        private static readonly string endDateColumn;
        private static readonly string isActualColumn;
        private static readonly string isActiveColumn;
        private static readonly string regionCodeColumn;
        private static readonly string postalCodeColumn;
    }
}
