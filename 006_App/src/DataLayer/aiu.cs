// DataLayer proxy aiu

namespace DataLayer
{
    public static partial class aiu
    {
        /// <summary>The row the user chose in the dictionary's list (as the client's view of its entity), or null.</summary>
        public static VCLib.Entities.EntityData ihr(VCLib.Client.DictionaryItem item) => VCLib.Client.FormManager.SelectRecord(item)?.AsView();
    }
}
