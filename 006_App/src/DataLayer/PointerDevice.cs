using VCLib.Client;
using VCLib.Entities;
using System.Windows.Forms;

// DataLayer proxy PointerDevice
namespace DataLayer
{
    public static partial class PointerDevice
    {
        public static EntityData ShowView(EntityData entity, bool modal, object filter, Form owner, string view) => System.Linq.Enumerable.FirstOrDefault(ClientApplication.SelectObjects(new DictionaryItem { EntityType = entity.DataName, SearchHintCaption = view }, modal) ?? new SelectedGroup());
    }
}

// DataLayer proxy PointerDevice
namespace DataLayer
{
    public static partial class PointerDevice
    {
        /// <summary>Opens the entity's form in the context (modally); the entity when it was saved (OK), else null.</summary>
        public static VCLib.Entities.EntityData jtq(VCLib.Entities.EntityData entity, bool modal, object context, System.Windows.Forms.Form owner, GEst.Expression.Path path) => VCLib.SDProcessing.CustomFormAdministrator.ShowForm(entity, modal, context as string, owner) as VCLib.Entities.EntityData;

        /// <summary>Opens the address copy's form in the context (modally); the copy when it was saved (OK), else null.</summary>
        public static __n8ae76f648470b539b71c8ecf.__n50940a58d3a825f8bf07dbe4 jtq(__n8ae76f648470b539b71c8ecf.__n50940a58d3a825f8bf07dbe4 copy, bool modal, object context, System.Windows.Forms.Form owner, GEst.Expression.Path path) => jtq(copy.Address, modal, context, owner, path) == null ? null : copy;
    }
}
