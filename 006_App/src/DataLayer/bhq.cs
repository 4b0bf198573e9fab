// DataLayer proxy bhq
using GEst.UI;

namespace DataLayer
{
    public static partial class bhq
    {
        /// <summary>The attribute (Tag) that the box shows of the entity it is bound to.</summary>
        public static Attributes.AttributeSet koh(DbcTextBox box, VCLib.Client.AttributeContext context) => bhz.Attributes(box);
    }
}
