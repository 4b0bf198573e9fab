namespace ServiceLocator
{
    public static partial class ReservedHelperThree
    {
        /// <summary>Makes the reference column point at the entity (null empties it).</summary>
        public static void SetValue(VCLib.Entities.DataValue target, VCLib.Entities.EntityData entity) => target.Value = entity;

        public static void SetReference(VCLib.Entities.DataValue target, VCLib.Entities.EntityData entity) => target.Value = entity;

        public static void SetTarget(VCLib.Entities.DataValue target, VCLib.Entities.EntityData entity) => target.Value = entity;

        public static void aci(VCLib.Entities.DataValue target, VCLib.Entities.EntityData entity) => target.Value = entity;
    }
}
