// DataLayer proxy ajx

namespace DataLayer
{
    public static partial class ajx
    {
        /// <summary>Lets the user choose rows of the item's entity; the chosen ones (each as its entity's view), or null.</summary>
        public static VCLib.Client.SelectedGroup ikh(VCLib.Client.DictionaryItem item)
        {
            VCLib.Client.SelectedGroup chosen = VCLib.Client.ClientApplication.SelectObjects(item, true);
            if (chosen != null)
                for (int i = 0; i < chosen.Count; i++)
                    chosen[i] = chosen[i].AsView();
            return chosen;
        }
    }
}
