// DataLayer proxy bho
using GEst.UI;

namespace DataLayer
{
    public static partial class bho
    {
        /// <summary>The attributes the list reads of its rows: the collection it shows.</summary>
        public static Attributes.AttributeSet kod(DbcListView2 list, VCLib.Client.AttributeContext context)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            if (list.DataAttribute != null)
                set.Add(list.DataAttribute);
            return set;
        }
    }
}
