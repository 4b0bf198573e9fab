// Stand-in for the vendor's generated domain types (namespace Domain) and attribute descriptions
// (Metadata.AttributeInfo, Metadata.ColumnList) as the treatment forms (manual adjustment, medical
// description) name them: a domain object is a view of one entity of the store (converted from it),
// and each domain type holds the keys (model attribute names) of the attributes the forms bind to.
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace Metadata
{
    /// <summary>An attribute of an entity (its model name).</summary>
    [System.Serializable]
    public partial class AttributeInfo : AttributeKey
    {
        public AttributeInfo(string name) : base(name)
        {
        }
    }

    /// <summary>The attribute paths that the columns of a list show.</summary>
    public partial class ColumnList : GEst.Expression.AttributeCollection
    {
    }
}

namespace Domain
{
    /// <summary>A view of one entity of the store.</summary>
    public abstract partial class DomainObject
    {
        /// <summary>The entity the object stands for.</summary>
        public EntityData Entity { get; }

        protected DomainObject(EntityData entity)
        {
            Entity = entity;
        }
    }

    /// <summary>A case of a medical request with its violations (IDES.MEDICAL_REQUEST_ITEM).</summary>
    public partial class Violation : DomainObject
    {
        public static readonly Metadata.AttributeInfo MedServCount = new Metadata.AttributeInfo("MedServCount");
        public static readonly Metadata.AttributeInfo VacationSource = new Metadata.AttributeInfo("VacationSource");
        public static readonly Metadata.AttributeInfo MedicalDescription = new Metadata.AttributeInfo("MedicalDescription");
        public static readonly Metadata.AttributeInfo BegDate = new Metadata.AttributeInfo("BegDate");
        public static readonly Metadata.AttributeInfo EndDate = new Metadata.AttributeInfo("EndDate");
        public static readonly Metadata.AttributeInfo BegDateAge = new Metadata.AttributeInfo("BegDateAge");
        public static readonly Metadata.AttributeInfo EndDateAge = new Metadata.AttributeInfo("EndDateAge");
        public static readonly Metadata.AttributeInfo NumberTresholdType = new Metadata.AttributeInfo("NumberTresholdType");
        public static readonly Metadata.AttributeInfo MethodCalculEndDate = new Metadata.AttributeInfo("MethodCalculEndDate");
        /// <summary>The sums withheld from the case (MEE and EKMP).</summary>
        public static readonly Metadata.AttributeInfo PeriodOfGraceBegin = new Metadata.AttributeInfo("MEEcost");
        public static readonly Metadata.AttributeInfo PeriodOfGraceEnd = new Metadata.AttributeInfo("EKMPcost");
        public static readonly Metadata.AttributeInfo TreatmentCase = new Metadata.AttributeInfo("SchetSluch");
        public static readonly Metadata.AttributeInfo Details = new Metadata.AttributeInfo("MedicalErrors");
        public static readonly Metadata.AttributeInfo AdjustmentItems = new Metadata.AttributeInfo("MedicalReqestSubitems");

        public Violation(EntityData entity) : base(entity)
        {
        }

        public static explicit operator Violation(EntityData entity) => entity == null ? null : new Violation(entity);
    }

    /// <summary>A sum of a request's case (IDES.MEDICAL_REQEST_SUBITEM).</summary>
    public partial class AdjustmentItem : DomainObject
    {
        public static readonly Metadata.AttributeInfo Service = new Metadata.AttributeInfo("SchetSluchSum");
        public static readonly Metadata.AttributeInfo Quantity = new Metadata.AttributeInfo("Quantity");
        public static readonly Metadata.AttributeInfo Amount = new Metadata.AttributeInfo("MEEcost");

        public AdjustmentItem(EntityData entity) : base(entity)
        {
        }

        public static explicit operator AdjustmentItem(EntityData entity) => entity == null ? null : new AdjustmentItem(entity);
    }

    /// <summary>A medical error of a request's case (IDES.MEDICAL_ERROR).</summary>
    public partial class ViolationDetail : DomainObject
    {
        public static readonly Metadata.AttributeInfo Reference = new Metadata.AttributeInfo("DenyReason");
        public static readonly Metadata.AttributeInfo Name = new Metadata.AttributeInfo("ErrorType");

        public ViolationDetail(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ViolationDetail(EntityData entity) => entity == null ? null : new ViolationDetail(entity);
    }

    /// <summary>The schet case a request's case is about (IDES.SCHET_SLUCH).</summary>
    public partial class TreatmentCase : DomainObject
    {
        public static readonly Metadata.AttributeInfo Cost = new Metadata.AttributeInfo("SUMV");

        public TreatmentCase(EntityData entity) : base(entity)
        {
        }

        public static explicit operator TreatmentCase(EntityData entity) => entity == null ? null : new TreatmentCase(entity);
    }

    /// <summary>The medical description of a request's case (IDES.MEDICAL_DESCRIPTION).</summary>
    public partial class MedicalProfileDescription : DomainObject
    {
        public MedicalProfileDescription(EntityData entity) : base(entity)
        {
        }

        public static explicit operator MedicalProfileDescription(EntityData entity) => entity == null ? null : new MedicalProfileDescription(entity);
    }

    /// <summary>A medical service and its kind.</summary>
    public static partial class MedicalService
    {
        public static readonly Metadata.AttributeInfo Kind = new Metadata.AttributeInfo("Kind");
    }

    public static partial class ServiceKind
    {
        public static readonly Metadata.AttributeInfo Name = new Metadata.AttributeInfo("Name");
    }
}
