// DataLayer proxy blo

namespace DataLayer
{
    public static partial class blo
    {
        /// <summary>The agreement of the agreement's program.</summary>
        public static VCLib.Entities.EntityData kwi(VCLib.Entities.EntityData link) => ((VCLib.Entities.ReferenceValue)link.Record.GetValue("Agreement")).Entity;
    }
}
