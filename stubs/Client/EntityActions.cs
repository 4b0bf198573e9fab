// Stand-in for the vendor's entity helpers of a data form (VCLib.Common.Entity, GEst.UI): the entity
// of a data name reached from another one through its references, the return to a form after one of
// its entity's references was changed, and the fonts of a form's controls.
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Common.Entity
{
    public static partial class DataHelper
    {
        /// <summary>
        /// The entity of the data name that the entity's first reference to that entity points at
        /// (RENVIFEN.X is IDES.X); null when it has none.
        /// </summary>
        public static EntityData GetEntityByNavigationPath(EntityData entity, string dataName, bool loaded)
        {
            Definitions.EntityDefinition target = Definitions.EntityDefinition.Get(dataName);
            if (entity == null || target == null)
                return null;
            for (Definitions.EntityDefinition definition = entity.Definition; definition != null; definition = definition.BaseEntity)
                foreach (Attributes.AttributeDefinition attribute in definition.Attributes)
                    if (attribute is References.ReferenceAttribute reference && reference.Target == target && entity.Record.Get(attribute.Name) != null)
                        return EntityData.Load(target, entity.Partition, entity.Record.Get(attribute.Name));
            return null;
        }
    }

    public static partial class EntityActions
    {
        /// <summary>Back on the form after its entity's references changed: the typed values go into the entity, then the form shows it again.</summary>
        public static void ReturnToParent(VCLib.Client.VCLibDataForm form)
        {
            form.WriteValues();
            form.LoadValues();
            form.RefreshState();
        }
    }
}

namespace GEst.UI
{
    public static partial class ClientActions
    {
        /// <summary>Shows the link labels of the form that offer an action in bold, the others as they are.</summary>
        public static void AdaptFontStyles(Control form)
        {
            foreach (Control control in form.Controls)
            {
                if (control is LinkLabel link && link.Visible && !link.Font.Bold)
                    link.Font = new Font(link.Font, FontStyle.Bold);
                AdaptFontStyles(control);
            }
        }
    }
}
