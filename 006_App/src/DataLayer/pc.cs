using System.Windows.Forms;

// DataLayer proxy pc
namespace DataLayer
{
    public static partial class pc
    {
        public static bool c31599507de34783b70cd1ac67fa65dc(Control control) => control.Focused;
    }
}

// DataLayer proxy pc
namespace DataLayer
{
    public static partial class pc
    {
        public static bool bfa7c52ae3a7449cbc14a076b44d0ebc(System.Windows.Forms.Control control) => control.Focused;
    }
}
