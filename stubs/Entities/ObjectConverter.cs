// Stand-in for the vendor framework's object converter (members that the reserve service calls):
// a stored entity read as a given class.
namespace VCLib.Common
{
    public static partial class ObjectConverter
    {
        /// <summary>The stored entity read as the class (the class of its data name or one derived from it); null stays null.</summary>
        public static T ToReference<T>(VCLib.Entities.EntityData entity, object partition) where T : VCLib.Entities.EntityData
        {
            return entity == null ? null : (T)entity.AsType(typeof(T));
        }
    }
}
