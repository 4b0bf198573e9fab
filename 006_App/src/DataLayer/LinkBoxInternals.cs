// DataLayer proxy LinkBoxInternals
using System.Linq;

namespace DataLayer
{
    public static partial class LinkBoxInternals
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<GEst.UI.VCLibLinkBox, __n490ce35acef5a6e840cd261a.TableBinding> bindings = new System.Runtime.CompilerServices.ConditionalWeakTable<GEst.UI.VCLibLinkBox, __n490ce35acef5a6e840cd261a.TableBinding>();

        /// <summary>The binding of the link box's list to the entity whose rows it offers (one per box).</summary>
        public static object GetTableBinding(GEst.UI.VCLibLinkBox box) => bindings.GetValue(box, b => new __n490ce35acef5a6e840cd261a.TableBinding { ListName = b.TargetName });
    }
}
