using VCLib.Entities;

namespace PriceImport
{
    /// <summary>
    /// An LPU (IDES.LPU) as the LPU contract page names it: the keys of its attributes (the
    /// model has no comment or status of an LPU: those boxes stay empty), its key, its session's report
    /// date and its contracts (IDES.LPU_CONTRACT).
    /// </summary>
    public partial class LpuModel
    {
        public static readonly AttributePath Comment = new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Comment"));
        public static readonly AttributePath Status = new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Status"));

        private readonly EntityData entity;

        private LpuModel(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator LpuModel(EntityData entity) => entity == null ? null : new LpuModel(entity);

        public static implicit operator EntityData(LpuModel lpu) => lpu?.entity;

        public object Id => entity.Key;

        public EntityKey DataKey => new EntityKey(entity.Key);

        public LpuSession Session { get; } = new LpuSession();

        /// <summary>The LPU as it is stored.</summary>
        public EntityData Original => entity;

        public Acts.EntityCollection Contracts => (Acts.EntityCollection)entity.Record.GetValue("LpuContracts");

        /// <summary>The key of an entity.</summary>
        public sealed class EntityKey
        {
            public EntityKey(object isn)
            {
                Isn = isn;
            }

            public object Isn { get; }
        }

        /// <summary>The session the LPU is shown in: its report date is today.</summary>
        public sealed class LpuSession
        {
            public System.DateTime ReportDate => System.DateTime.Today;
        }
    }
}
