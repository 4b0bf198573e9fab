// DataLayer proxy afc

namespace DataLayer
{
    public static partial class afc
    {
        /// <summary>
        /// Reads the box's SelectOnFocus flag and changes no state.
        /// </summary>
        public static bool hzn(Ides.Ui.Selection.SelectableNumBox box) => box.SelectOnFocus;
    }
}
