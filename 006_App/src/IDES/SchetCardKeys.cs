namespace Ides
{
    /// <summary>
    /// The attributes of the schet (IDES.SCHET) under the names the schet's record card uses. The
    /// register files a schet in a folder by its Status, and its expertise act is SchetAct; the model's
    /// schet has no executor, act date or act template: those keys are null, their controls unbound.
    /// </summary>
    public partial class SchetCardKeys
    {
        public static readonly Columns.ColumnKey DateCreate = new Columns.ColumnDefinition("DSCHET");
        public static readonly Columns.ColumnKey ActNumber = new Columns.ColumnDefinition("NSCHET");
        public static readonly Columns.ColumnKey StartDate = new Columns.ColumnDefinition("DATBEG");
        public static readonly Columns.ColumnKey EndDate = new Columns.ColumnDefinition("DATEND");
        public static readonly Columns.ColumnKey PresentedSum = new Columns.ColumnDefinition("SUMMAV");
        public static readonly Columns.ColumnKey CalcSum = new Columns.ColumnDefinition("SUMMAP");
        public static readonly Columns.ColumnKey ExpertActNote = new Columns.ColumnDefinition("COMENTS");
        public static readonly Columns.ColumnKey SchetZap = new Columns.ColumnDefinition("SchetAct");
        public static readonly Columns.ColumnKey Folder = new Columns.ColumnDefinition("Status");
        public static readonly Columns.ColumnKey Executor = null;
        public static readonly Columns.ColumnKey ActDate = null;
        public static readonly Columns.ColumnKey ActTemplate = null;
    }

    /// <summary>The attributes of the schet's case (IDES.SCHET_SLUCH) under the names the record card uses.</summary>
    public partial class SchetSluchCardKeys
    {
        public static readonly Columns.ColumnKey SchetZap = new Columns.ColumnDefinition("SchetZap");
    }
}
