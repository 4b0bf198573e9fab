// Attribute key of RegionEntity under the name the IDES policy service uses.
namespace Addressing.Regions
{
    public partial class RegionEntity
    {
        public static readonly AttributeKey NameKey = new AttributeKey("Name");
    }
}

// Values of RegionEntity (IDES.REGION) under the names the 009_IDES address components use.
namespace Addressing.Regions
{
    public partial class RegionEntity
    {
        public RegionEntity(bool initialize, Sessions.Partition partition) : this()
        {
            if (partition != null)
                Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public Quantities.TextValue ShortName => (Quantities.TextValue)Record.GetValue("RegionType");
        public VCLib.Entities.DataValue IsActual => Record.GetValue("ActualStatus");
        /// <summary>The FIAS address object of the region (AddrObjectID).</summary>
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));
    }
}
