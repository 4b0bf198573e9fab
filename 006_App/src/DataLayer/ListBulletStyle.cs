// DataLayer proxy ListBulletStyle
namespace DataLayer
{
    public static partial class ListBulletStyle
    {
        /// <summary>Shows the check box's attribute value again.</summary>
        public static void ksi(GEst.UI.DbcCheckBox box)
        {
            // The entity is null when the box is not on a VCLibDataForm or that form has no
            // entity.
            VCLib.Entities.EntityData entity = (box.FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
            // Unbound boxes and fields the model lacks are skipped, so the box keeps the value it
            // shows.
            if (entity != null && box.BindableField != null && entity.Definition.GetAttribute(box.BindableField) != null)
                box.BoundValue = entity.Record.GetValue(box.BindableField).Value;
        }
    }
}
