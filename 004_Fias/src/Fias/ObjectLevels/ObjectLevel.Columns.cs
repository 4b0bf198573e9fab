namespace Fias.ObjectLevels
{
    /// <summary>The column names of the entity, set by its static constructor (the half of the class that declares them).</summary>
    public partial class ObjectLevel
    {
        private static readonly string endDateColumn;
        private static readonly string isActiveColumn;
        private static readonly string levelColumn;
        private static readonly string nameColumn;
        private static readonly string shortNameColumn;
        private static readonly string updateDateColumn;
        private static readonly string startDateColumn;
    }
}
