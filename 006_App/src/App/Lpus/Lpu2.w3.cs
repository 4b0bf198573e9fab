namespace App.Lpus
{
    /// <summary>The LPU's name attribute and code under the names the LPU's schet creation module uses.</summary>
    public partial class Lpu2
    {
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("Name");

        public string CODE => Code().Value as string;
    }
}
