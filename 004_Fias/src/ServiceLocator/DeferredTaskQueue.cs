/*
 * Four pass-through methods, each returning the very EntityData reference it receives with no
 * query, copy or check, so a null argument comes back as null.
 */
namespace ServiceLocator
{
    public static partial class DeferredTaskQueue
    {

        /// <summary>The entity itself, whose own row a query reads again.</summary>
        public static VCLib.Entities.EntityData Resolve(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData Wrap(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData Capture(VCLib.Entities.EntityData entity) => entity;

        public static VCLib.Entities.EntityData From(VCLib.Entities.EntityData entity) => entity;
    }
}
