// DataLayer proxy pc (y2)
namespace DataLayer
{
    public static partial class pc
    {
        public static bool bfa7c52ae3a7449cbc14a076b44d0ebc(System.Windows.Forms.Control control) => control.Focused;
    }
}
