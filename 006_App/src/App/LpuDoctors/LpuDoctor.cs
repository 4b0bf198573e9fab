namespace App.LpuDoctors
{
    // The attributes under which the LPU doctor form binds its controls.
    public partial class LpuDoctor
    {
        public static readonly Columns.ColumnKey CodeField = new Columns.ColumnKey("Code");
        public static readonly Columns.ColumnKey FirstNameField = new Columns.ColumnKey("FirstName");
        public static readonly Columns.ColumnKey LastNameField = new Columns.ColumnKey("LastName");
        public static readonly Columns.ColumnKey PatronymicField = new Columns.ColumnKey("Patronymic");
        public static readonly Columns.ColumnKey DateBeginField = new Columns.ColumnKey("DateBegin");
        public static readonly Columns.ColumnKey DateEndField = new Columns.ColumnKey("DateEnd");
    }
}

namespace App.LpuDoctors
{
    /// <summary>The doctor's LPU under the name the LPU's schet creation module uses.</summary>
    public partial class LpuDoctor
    {
        public App.Lpus.Lpu2 LPU { get => Lpu(); set => SetLpu(value); }
    }
}
