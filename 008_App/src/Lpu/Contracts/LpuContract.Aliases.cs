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

// Values of LpuContract under the names the IDES reserve service uses.
namespace Lpu.Contracts
{
    public partial class LpuContract
    {
        public Quantities.TextValue Number => GetNumber();

        public App.Lpus.Lpu2 Lpu => GetLpu();
    }
}
