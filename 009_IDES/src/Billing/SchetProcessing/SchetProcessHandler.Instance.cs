using System.Collections.Generic;

namespace Billing.SchetProcessing
{
    public partial class SchetProcessHandler
    {
        /// <summary>The holder the server made last.</summary>
        public static SchetProcessHandler Instance;
    }

    /// <summary>The entities a read of the kernel's storage gives.</summary>
    public partial class EntityCollection : List<VCLib.Entities.EntityData>
    {
        public EntityCollection(IEnumerable<VCLib.Entities.EntityData> entities) : base(entities)
        {
        }

        public static implicit operator EntityCollection(VCLib.Common.EntityCollection entities) => entities == null ? null : new EntityCollection(entities);
    }
}
