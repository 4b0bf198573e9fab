// DataLayer proxy aom

namespace DataLayer
{
    public static partial class aom
    {
        /// <summary>The enumerator of the entities.</summary>
        public static System.Collections.Generic.IEnumerator<VCLib.Entities.EntityData> bf5358250cfb4e929771dba1ca7e5f89(System.Collections.Generic.IEnumerable<VCLib.Entities.EntityData> items) => items.GetEnumerator();
    }
}
