using System.Runtime.Serialization;

namespace __XT___TChangeLog
{
    /// <summary>The change-log record (the changeset entity), the base of its command classes.</summary>
    [System.Serializable]
    public class TChangeLogDO : ChangeHistory.ChangesetObject
    {
        public TChangeLogDO() { }

        protected TChangeLogDO(string DataName) : base(DataName) { }

        protected TChangeLogDO(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected TChangeLogDO(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
