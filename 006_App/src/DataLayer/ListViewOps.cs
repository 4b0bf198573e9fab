// DataLayer proxy ListViewOps
namespace DataLayer
{
    public static partial class ListViewOps
    {
        /// <summary>Shows the list's collection of the form's entity again, with the rows added to it and not yet saved.</summary>
        public static void Rebind(GEst.UI.DbcListView2 list)
        {
            list.RefreshItems();
            VCLib.Entities.EntityData owner = (list.FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
            string field = GEst.UI.ControlUtils.GetBindableField(list);
            if (owner == null || string.IsNullOrEmpty(field) || owner.Definition.GetAttribute(field) == null)
                return;
            list.Items.Clear();
            foreach (VCLib.Entities.EntityData item in VCLib.Entities.EntityGraph.Items(owner, field))
                list.Items.Add(new System.Windows.Forms.ListViewItem(System.Convert.ToString(list.DisplayAttributes != null ? list.DisplayAttributes.Evaluate(item) : item)) { Tag = item });
        }
    }
}
