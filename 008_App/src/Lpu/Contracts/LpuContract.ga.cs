namespace Lpu.Contracts
{
    public partial class LpuContract
    {
        public static Columns.ColumnKey BeginDateKey => dateBeginName;
        public static Columns.ColumnKey EndDateKey => dateEndName;

        public Dates.DateValue BeginDate => GetDateBegin();
        public Dates.DateValue EndDate => GetDateEnd();
    }
}
