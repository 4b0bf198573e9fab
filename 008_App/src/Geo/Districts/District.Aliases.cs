// Values of District (IDES.DISTRICT) under the names the 009_IDES address components use.
namespace Geo.Districts
{
    public partial class District
    {
        /// <summary>
        /// Runs the parameterless constructor first; a null partition keeps the Partition that
        /// constructor left, and defaults are set only when initialize is true.
        /// </summary>
        public District(bool initialize, Sessions.Partition partition) : this()
        {
            if (partition != null)
                Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public Quantities.TextValue ShortName => (Quantities.TextValue)Record.GetValue("DistrictType");
        public VCLib.Entities.DataValue IsActual => Record.GetValue("ActualStatus");
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));

        /// <summary>The city (IDES.CITY) of the district.</summary>
        public RenvifenCity.City Settlement
        {
            // Reads the City column as a reference and returns its entity as a City; the setter
            // stores the city as that column's value.
            get { return (RenvifenCity.City)((VCLib.Entities.ReferenceValue)Record.GetValue("City")).Entity; }
            set { Record.GetValue("City").Value = value; }
        }
    }
}
