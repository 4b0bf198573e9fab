// The attributes of a warranty program (a contract program's category) under the names that the App forms of 006_App bind with.
namespace WarrantyPrograms
{
    public partial class WarrantyProgram
    {
        /// <summary>The exception conditions of the category (the model gives a warranty program none, so the path reads empty).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ExceptionConditions => new __n311cf7ddb24ca552cab15fc6.AttributeKey("ExceptionConditions");
    }
}

namespace WarrantyPrograms
{
    // A warranty program as the warranty module finds it (by its key as a Guid) and adds services to it.
    public partial class WarrantyProgram
    {
        public Acts.EntityCollection Services => WarrantyProgramServices;

        /// <summary>The stored program whose key is the Guid (IdValue.ToGuid), or null.</summary>
        public static WarrantyProgram Get(System.Guid id, Sessions.Partition partition)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get("IDES.WARRANTY_PROGRAM");
            foreach (object key in VCLib.Entities.DataStore.Current.Keys(definition, r => true))
                if (Identifiers.IdValue.ToGuid(key) == id)
                    return (WarrantyProgram)VCLib.Entities.DataStore.Current.Find(definition, key);
            return null;
        }
    }
}
