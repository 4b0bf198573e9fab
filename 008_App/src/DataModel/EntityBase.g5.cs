namespace DataModel
{
    public partial class EntityBase
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        protected static VCLib.Entities.EntityData GetInstance_CallAppropriateVCLMethod(string dataName, bool initialize)
        {
            return Core.Holders.StoreLookup.Create(null, dataName, initialize);
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        protected static VCLib.Entities.EntityData LockInstance_CallAppropriateVCLMethod(string dataName, object key)
        {
            return Core.Holders.StoreLookup.Load(null, dataName, key);
        }
    }
}
