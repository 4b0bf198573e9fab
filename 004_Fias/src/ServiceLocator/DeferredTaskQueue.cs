namespace ServiceLocator
{
    public static partial class DeferredTaskQueue
    {
        /// <summary>The key of the entity's row.</summary>
        public static object GetKey(VCLib.Entities.EntityData entity) => entity.Key;

        public static object GetKeyValue(VCLib.Entities.EntityData entity) => entity.Key;

        public static object CreateKey(VCLib.Entities.EntityData entity) => entity.Key;

        public static object b9edbd86618f4269a3c260692447592b(VCLib.Entities.EntityData entity) => entity.Key;

        /// <summary>The entity itself, whose own row a query reads again.</summary>
        public static VCLib.Entities.EntityData Resolve(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData Wrap(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData Capture(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData From(VCLib.Entities.EntityData entity) => entity;
    }
}
