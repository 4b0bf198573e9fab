namespace App.Lpus
{
    // The names under which the medical expertise module (IdesClient) reads the LPU (model names in quotes).
    public partial class Lpu2
    {
        public static readonly Domain.FieldRef CodeF003Var = new Domain.FieldRef("Code");

        public Domain.FieldValue CodeF003 => new Domain.FieldValue(this, "Code");
    }
}
