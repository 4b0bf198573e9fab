// Attribute key of City under the name the IDES policy service uses.
namespace RenvifenCity
{
    public partial class City
    {
        /// <summary>The district (rajon) of a region the settlement is in.</summary>
        public static readonly AttributeKey DistrictKey = new AttributeKey("Rajon");
    }
}

// Values of City (IDES.CITY) under the names the 009_IDES address components use.
namespace RenvifenCity
{
    public partial class City
    {
        public City(bool initialize, Sessions.Partition partition) : this()
        {
            if (partition != null)
                Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public Quantities.TextValue Name => GetName();
        public Quantities.TextValue ShortName => GetCityType();
        public VCLib.Entities.DataValue IsActual => Record.GetValue("ActualStatus");
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));

        public RenvifenCountry.Country Country { get => GetCountry(); set => SetCountry(value); }
        public Addressing.Regions.RegionEntity Region { get => GetRegion(); set => SetRegion(value); }
        /// <summary>The district (IDES.RAJON) of the city.</summary>
        public Geo.Rajons.Rajon District { get => GetRajon(); set => SetRajon(value); }
    }
}
