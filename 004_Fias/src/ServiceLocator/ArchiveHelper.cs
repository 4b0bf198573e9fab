namespace ServiceLocator
{
    public static partial class ArchiveHelper
    {
        /// <summary>The entity that a reference column points at, or null when it is empty.</summary>
        public static VCLib.Entities.EntityData GetValue(VCLib.Entities.DataValue value) => ((VCLib.Entities.ReferenceValue)value).Entity;

        public static VCLib.Entities.EntityData GetReference(VCLib.Entities.DataValue value) => GetValue(value);

        public static VCLib.Entities.EntityData GetTarget(VCLib.Entities.DataValue value) => GetValue(value);

        public static VCLib.Entities.EntityData acg(VCLib.Entities.DataValue value) => GetValue(value);
    }
}
