namespace IDES.Entities
{
    using __n311cf7ddb24ca552cab15fc6;
    using VCLib.Entities;

    /// <summary>
    /// A medical expertise (IDES.MEDICAL_EXPERTISE) as its selection form reads it: its reestrs (the
    /// expertise schets), its parent expertise and results.
    /// </summary>
    public partial class MedicalExpertiseEntity : Domain.DomainObject
    {
        public static readonly AttributeKey ParentProperty = new AttributeKey("Parent");
        public static readonly AttributeKey NameProperty = new AttributeKey("Descr");
        public static readonly AttributeKey ReestrsProperty = new AttributeKey("MedicalExpertiseSchets");
        public static readonly AttributeKey ResultsProperty = new AttributeKey("Results");

        public MedicalExpertiseEntity(EntityData entity) : base(entity)
        {
        }

        public static explicit operator MedicalExpertiseEntity(EntityData entity) => entity == null ? null : new MedicalExpertiseEntity(entity);

        public bool IsNew => Entity.IsNew();

        public bool IsModified => Entity.IsModified;

        public MedicalExpertiseEntity Parent => (MedicalExpertiseEntity)Reference(ParentProperty.Name);

        public Domain.DomainList<ExpertiseReestr> Reestrs => new Domain.DomainList<ExpertiseReestr>(Entity, ReestrsProperty.Name, e => new ExpertiseReestr(e));

        /// <summary>Whether the results list shows only the cases with results.</summary>
        public bool ResultsOnly { set => Entity.Record.GetValue("ResultsOnly").Value = value; }
    }

    /// <summary>A reestr (schet) of a medical expertise (IDES.MEDICAL_EXPERTISE_SCHET) and the request made by it.</summary>
    public partial class ExpertiseReestr : Domain.DomainObject
    {
        public static readonly AttributeKey DocumentProperty = new AttributeKey("Schet");
        public static readonly AttributeKey RequestProperty = new AttributeKey("MedicalRequest");

        public ExpertiseReestr(EntityData entity) : base(entity)
        {
        }

        public static explicit operator ExpertiseReestr(EntityData entity) => entity == null ? null : new ExpertiseReestr(entity);

        public EntityData Document { get => Reference(DocumentProperty.Name); set => SetReference(DocumentProperty.Name, value); }

        public EntityData Request => Reference(RequestProperty.Name);

        /// <summary>Drops the values of the properties so that they are read again.</summary>
        public void InvalidateProperty(AttributeKey[] properties)
        {
        }

        /// <summary>Reads the reestr's row again from the store.</summary>
        public void Refresh() => Entity.Reload();
    }

    /// <summary>The filters of the expertise's link boxes: a parent expertise is one with reestrs.</summary>
    public static partial class ExpertiseFilters
    {
        public static readonly AttributeKey ReestrPortion = new AttributeKey("MedicalExpertiseSchets");
    }
}
