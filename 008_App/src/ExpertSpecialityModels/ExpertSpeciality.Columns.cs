// Column keys of ExpertSpeciality that its static constructor fills (the class uses them; no file declared them).
namespace ExpertSpecialityModels
{
    public partial class ExpertSpeciality
    {
        /// <summary>
        /// Every key here is static readonly, so only a field initializer or the static constructor
        /// of ExpertSpeciality can assign it, and being static each key is shared by all instances
        /// and all partial files of the class.
        /// </summary>
        public static readonly Columns.ColumnKey ExpertSpecialityIdKey;
        public static readonly Columns.ColumnKey OrganCodeKey;
        public static readonly Columns.ColumnKey NaimKatKey;
        public static readonly Columns.ColumnKey NaimStepKey;
        public static readonly Columns.ColumnKey PhoneKey;
        public static readonly Columns.ColumnKey EmailKey;
        public static readonly Columns.ColumnKey SpecNamesKey;
        public static readonly Columns.ColumnKey DataKKey;
        public static readonly Columns.ColumnKey OrgNameKey;
        public static readonly Columns.ColumnKey PositionKey;
        public static readonly Columns.ColumnKey SeniorityKey;
        public static readonly Columns.ColumnKey DateBeginKey;
        public static readonly Columns.ColumnKey DateEndKey;
        public static readonly Columns.ColumnKey NameEndKey;
        public static readonly Columns.ColumnKey RedactionDateKey;
        /// <summary>
        /// Code outside the class that reads any of these keys first triggers the static
        /// constructor, so it sees the filled values.
        /// </summary>
        public static readonly Columns.ColumnKey ExpertKey;
    }
}
