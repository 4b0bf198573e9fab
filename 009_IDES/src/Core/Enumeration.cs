namespace Core
{
    public static partial class Enumeration
    {
        /// <summary>The entities of the collection; none for no collection.</summary>
        public static System.Collections.Generic.IEnumerator<VCLib.Entities.EntityData> GetEnumerator(VCLib.Common.EntityCollection collection) =>
            (collection ?? new VCLib.Common.EntityCollection()).GetEnumerator();
    }
}
