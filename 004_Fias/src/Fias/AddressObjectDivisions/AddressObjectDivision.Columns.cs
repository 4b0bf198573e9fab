namespace Fias.AddressObjectDivisions
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class AddressObjectDivision
    {
        private static readonly string idColumn;
        private static readonly string parentIdColumn;
        private static readonly string childIdColumn;
    }
}
