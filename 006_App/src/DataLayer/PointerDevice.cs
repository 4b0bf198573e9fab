// DataLayer proxy PointerDevice (k3)
using VCLib.Client;
using VCLib.Entities;
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class PointerDevice
    {
        public static EntityData ShowView(EntityData entity, bool modal, object filter, Form owner, string view) => System.Linq.Enumerable.FirstOrDefault(ClientApplication.SelectObjects(new DictionaryItem { EntityType = entity.DataName, SearchHintCaption = view }, modal) ?? new SelectedGroup());
    }
}
