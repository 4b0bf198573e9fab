// Attribute key of StreetEntity under the name the IDES policy service uses.
namespace Addressing.Streets
{
    public partial class StreetEntity
    {
        public static readonly AttributeKey NameKey = new AttributeKey("Name");
    }
}

// Values of StreetEntity (IDES.STREET) under the names the 009_IDES address components use.
namespace Addressing.Streets
{
    public partial class StreetEntity
    {
        public StreetEntity(bool initialize, Sessions.Partition partition) : this()
        {
            if (partition != null)
                Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public Quantities.TextValue ShortName => (Quantities.TextValue)Record.GetValue("StreetType");
        public VCLib.Entities.DataValue IsActual => Record.GetValue("ActualStatus");
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));

        /// <summary>The city (IDES.CITY) of the street.</summary>
        public RenvifenCity.City Settlement
        {
            get { return (RenvifenCity.City)((VCLib.Entities.ReferenceValue)Record.GetValue("City")).Entity; }
            set { Record.GetValue("City").Value = value; }
        }

        /// <summary>The district (IDES.DISTRICT) of the street.</summary>
        public Geo.Districts.District Street
        {
            get { return (Geo.Districts.District)((VCLib.Entities.ReferenceValue)Record.GetValue("District")).Entity; }
            set { Record.GetValue("District").Value = value; }
        }
    }
}
