namespace App.Cases
{
    /// <summary>The attributes of a schet case (IDES.SCHET_SLUCH) that the case card binds and reads.</summary>
    public static class CaseEntity
    {
        public static readonly Columns.ColumnKey Field01 = new Columns.ColumnKey("IDCASE");
        public static readonly Columns.ColumnKey Field02 = new Columns.ColumnKey("NHISTORY");
        public static readonly Columns.ColumnKey Field03 = new Columns.ColumnKey("DATE_1");
        public static readonly Columns.ColumnKey Field04 = new Columns.ColumnKey("DATE_2");
        public static readonly Columns.ColumnKey Field05 = new Columns.ColumnKey("SUMV");
        public static readonly Columns.ColumnKey Field06 = new Columns.ColumnKey("SUMP");
        public static readonly Columns.ColumnKey Field07 = new Columns.ColumnKey("DIAGN");
        public static readonly Columns.ColumnKey Field08 = new Columns.ColumnKey("COMENTSL");
        public static readonly Columns.ColumnKey Field09 = new Columns.ColumnKey("SANK_MEK");
        public static readonly Columns.ColumnKey Field10 = new Columns.ColumnKey("SANK_MEE");
        public static readonly Columns.ColumnKey Field11 = new Columns.ColumnKey("SANK_EKMP");
        public static readonly Columns.ColumnKey Field12 = new Columns.ColumnKey("Diagnosis");
        public static readonly Columns.ColumnKey Field13 = new Columns.ColumnKey("DoctorCode");
        public static readonly Columns.ColumnKey Field14 = new Columns.ColumnKey("NurseCode");
        public static readonly Columns.ColumnKey Field15 = new Columns.ColumnKey("LpuService");
        public static readonly Columns.ColumnKey Field16 = new Columns.ColumnKey("ItemRejectedByHand");
        /// <summary>The record (SCHET_ZAP) the case belongs to.</summary>
        public static readonly Columns.ColumnKey Item = new Columns.ColumnKey("SchetZap");
        /// <summary>The medical request item the case is related to.</summary>
        public static readonly Columns.ColumnKey Related = new Columns.ColumnKey("MedicalRequestItem");
        public static readonly Columns.ColumnKey Direction = new Columns.ColumnKey("Direction");
    }

    /// <summary>The attributes of a direction (IDES.DIRECTION) that the case card shows.</summary>
    public static class DirectionFieldNames
    {
        public static readonly Columns.ColumnKey Value = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey Reference = new Columns.ColumnKey("ContractProgram");
    }

    /// <summary>The attributes of the direction's program that the case card shows.</summary>
    public static class LinkedFieldNames
    {
        public static readonly Columns.ColumnKey Details = new Columns.ColumnKey("Name");
    }
}
