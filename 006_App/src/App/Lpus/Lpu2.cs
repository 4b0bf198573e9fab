namespace App.Lpus
{
    /// <summary>The LPU's name attribute and code under the names the LPU's schet creation module uses.</summary>
    public partial class Lpu2
    {
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("Name");

        public string CODE => Code().Value as string;
    }
}

namespace App.Lpus
{
    // The names under which the medical expertise module (IdesClient) reads the LPU (model names in quotes).
    public partial class Lpu2
    {
        public static readonly Domain.FieldRef CodeF003Var = new Domain.FieldRef("Code");

        public Domain.FieldValue CodeF003 => new Domain.FieldValue(this, "Code");
    }
}
