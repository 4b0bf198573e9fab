// Values of Rajon (IDES.RAJON) under the names the 009_IDES address components use.
namespace Geo.Rajons
{
    public partial class Rajon
    {
        public Rajon(bool initialize, Sessions.Partition partition) : this()
        {
            if (partition != null)
                Partition = partition;
            if (initialize)
                InitializeDefaults();
        }

        public VCLib.Entities.DataValue IsActual => Record.GetValue("ActualStatus");
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));
    }
}
