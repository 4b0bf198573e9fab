// DataLayer proxy AutoSaveInterval
namespace DataLayer
{
    public static partial class AutoSaveInterval
    {
        /// <summary>Shows the editor's value again: the value of its path in the row it edits.</summary>
        public static void kpq(__naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 editor)
        {
            VCLib.Entities.EntityData row = bie.kpn(editor);
            object value = row == null ? null : BlendMode.gqg(row, editor.BindableField);
            editor.BoundValue = value is VCLib.Entities.DataValue cell ? cell.Value : value;
        }
    }
}
