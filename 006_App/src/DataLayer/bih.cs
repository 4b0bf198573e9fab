// DataLayer proxy bih

namespace DataLayer
{
    public static partial class bih
    {
        /// <summary>Takes the edited copy back into the entity (the copy is the entity itself, else the entity is read again).</summary>
        public static void kps(VCLib.Entities.EntityData target, VCLib.Entities.EntityData copy, VCLib.Common.PersistMode mode, object options)
        {
            if (!ReferenceEquals(target, copy) && !ReferenceEquals(target.Record, copy.Record))
                target.ReadAgain();
        }
    }
}
