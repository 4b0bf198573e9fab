namespace Fias.ParamTypes
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class ParamType
    {
        private static readonly string idColumn;
        private static readonly string nameColumn;
        private static readonly string codeColumn;
        private static readonly string descriptionColumn;
        private static readonly string updateDateColumn;
        private static readonly string startDateColumn;
        private static readonly string endDateColumn;
        private static readonly string isActiveColumn;
    }
}
