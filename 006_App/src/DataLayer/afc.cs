// DataLayer proxy afc (k3)

namespace DataLayer
{
    public static partial class afc
    {
        public static bool hzn(Ides.Ui.Selection.SelectableNumBox box) => box.SelectOnFocus;
    }
}
