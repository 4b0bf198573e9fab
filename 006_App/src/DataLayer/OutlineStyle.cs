// DataLayer proxy OutlineStyle
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class OutlineStyle
    {
        /// <summary>
        /// Returns the first entity the user selects, or null when SelectObjects returns null or an
        /// empty selection.
        /// </summary>
        public static EntityData ShowEditor(DictionaryItem view, bool modal, object filter) => System.Linq.Enumerable.FirstOrDefault(ClientApplication.SelectObjects(view, modal) ?? new SelectedGroup());
    }
}
