namespace IDES.Entities.Services
{
    /// <summary>The insured-persons service of the server and its brokers.</summary>
    public partial class InsuredBrokers
    {
        public static InsuredBrokers Instance { get; } = new InsuredBrokers();

        /// <summary>Loads and saves the insured policy transactions (IDES.INSURED_POLICY_TRAN).</summary>
        public EntityBroker InsuredPolicyTransFileBroker { get; } = new EntityBroker("IDES.INSURED_POLICY_TRAN");
    }

    /// <summary>Loads entities of one data name from the store and makes the operations that save them.</summary>
    public partial class EntityBroker
    {
        public string DataName { get; }

        public EntityBroker(string dataName)
        {
            DataName = dataName;
        }

        /// <summary>The stored entity with the key of the given one (the key itself may be given), read again.</summary>
        public VCLib.Entities.EntityData LoadByKey(object key, Sessions.Partition partition)
        {
            if (key is VCLib.Entities.EntityData entity)
                key = entity.Key;
            return VCLib.Entities.EntityData.Load(Definitions.EntityDefinition.Get(DataName), partition, key);
        }

        /// <summary>The operation that saves the entity when the process runs its queued operations.</summary>
        public VCLib.Common.IProcessOperation SaveOperation(VCLib.Entities.EntityData entity) => new SaveOperation(entity);
    }

    public partial class SaveOperation : VCLib.Common.IProcessOperation
    {
        public VCLib.Entities.EntityData Entity { get; }

        public SaveOperation(VCLib.Entities.EntityData entity)
        {
            Entity = entity;
        }

        public void Run(VCLib.Common.Process process) => Entity.Save();
    }
}
