using System.Runtime.Serialization;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace LpuItems
{
    using D = VCLib.Entities.AttributeDescriptor;

    /// <summary>
    /// What the schet-register selection form edits: a medical expertise (IDES.MEDICAL_EXPERTISE) and the
    /// schets chosen for it (its MedicalExpertiseSchets, each a ReestrItem with its Schet).
    /// </summary>
    public sealed class ReestrSelectData
    {
        public static readonly D Reestrs = new D("MedicalExpertiseSchets", "IDES.MEDICAL_EXPERTISE_SCHET");
        /// <summary>The organisations that send and receive the registers (the model keeps neither: nothing is read).</summary>
        public static readonly D SourceOrganization = new D("SourceOrganization", null);
        public static readonly D TargetOrganization = new D("TargetOrganization", null);

        public ReestrSelectData(EntityData entity)
        {
            Entity = entity;
        }

        public EntityData Entity { get; }

        /// <summary>The user's filter of the list (an expression of the list's attributes), none by default.</summary>
        public string FilterText { get; set; }
    }

    /// <summary>An LPU (IDES.LPU) with the attributes the LPU tree reads and sorts by.</summary>
    public class Lpu : App.Lpus.Lpu2
    {
        public static new readonly D Name = new D("Name", null);
        public static new readonly D Code = new D("Code", null);
        public static readonly D Group = new D("LpuGroup", "IDES.LPU_GROUP");

        protected Lpu(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }

    /// <summary>An LPU as an entry of the LPU search box (its name).</summary>
    public class LpuInfo : App.Lpus.Lpu2
    {
        protected LpuInfo(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        public new string Name => System.Convert.ToString(base.Name().Value);
    }

    /// <summary>A schet (IDES.SCHET) with the attributes the register list filters by.</summary>
    public class SchetEntity : Billing2.Invoice
    {
        public static new readonly D Id = new D("SchetID", null);
        public static new readonly D Lpu = new D("Lpu", "IDES.LPU");
        public static new readonly D LpuCode = new D("CODLPU", null);
        public static new readonly D StatusColumn = new D("Status", null);
        public static new readonly D Year = new D("YEAR", null);
        public static new readonly D Month = new D("MONTH", null);

        protected SchetEntity(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }

    /// <summary>The path from a schet to the organisation that sent its register (the model keeps no register: the path reads nothing).</summary>
    public static class SchetOwner
    {
        public static readonly D Reestr = new D("Reestr", null);
    }

    public static class ReestrHeader
    {
        public static readonly D Sender = new D("Sender", null);
    }

    public static class InsurerEntity
    {
        public static readonly D Organization = new D("Organization", null);
    }

    public static class OrganizationEntity
    {
        public static readonly D Name = new D("Name", null);
    }
}
