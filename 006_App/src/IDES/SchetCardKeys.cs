namespace Ides
{
    /// <summary>
    /// The attributes of the schet (IDES.SCHET) under the names the schet's record card uses. The
    /// register files a schet in a folder by its Status, and its expertise act is SchetAct; the model's
    /// schet has no executor, act date or act template: those keys are null, their controls unbound.
    /// </summary>
    public partial class SchetCardKeys
    {
        public static readonly Columns.ColumnKey DateCreate = Core.Holders.ColumnKeyProvider.GetColumn("DSCHET");
        public static readonly Columns.ColumnKey ActNumber = Core.Holders.ColumnKeyProvider.GetColumn("NSCHET");
        public static readonly Columns.ColumnKey StartDate = Core.Holders.ColumnKeyProvider.GetColumn("DATBEG");
        public static readonly Columns.ColumnKey EndDate = Core.Holders.ColumnKeyProvider.GetColumn("DATEND");
        public static readonly Columns.ColumnKey PresentedSum = Core.Holders.ColumnKeyProvider.GetColumn("SUMMAV");
        public static readonly Columns.ColumnKey CalcSum = Core.Holders.ColumnKeyProvider.GetColumn("SUMMAP");
        public static readonly Columns.ColumnKey ExpertActNote = Core.Holders.ColumnKeyProvider.GetColumn("COMENTS");
        public static readonly Columns.ColumnKey SchetZap = Core.Holders.ColumnKeyProvider.GetColumn("SchetAct");
        public static readonly Columns.ColumnKey Folder = Core.Holders.ColumnKeyProvider.GetColumn("Status");
        public static readonly Columns.ColumnKey Executor = null;
        public static readonly Columns.ColumnKey ActDate = null;
        public static readonly Columns.ColumnKey ActTemplate = null;
    }

    /// <summary>The attributes of the schet's case (IDES.SCHET_SLUCH) under the names the record card uses.</summary>
    public partial class SchetSluchCardKeys
    {
        public static readonly Columns.ColumnKey SchetZap = Core.Holders.ColumnKeyProvider.GetColumn("SchetZap");
    }
}
