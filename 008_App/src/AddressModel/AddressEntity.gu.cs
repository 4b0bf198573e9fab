// Keys and values of AddressEntity (IDES.ADDRESS) under the names the 009_IDES address components use.
namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>The FIAS address object of the address (AddrObjectID).</summary>
        public static readonly AttributeKey FiasObjectIdKey = new AttributeKey("AddrObjectID");
        public static readonly AttributeKey NameKey = new AttributeKey("Address");

        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));

        /// <summary>The city (IDES.CITY) of the address.</summary>
        public RenvifenCity.City Settlement
        {
            get { return (RenvifenCity.City)((VCLib.Entities.ReferenceValue)Record.GetValue("City")).Entity; }
            set { Record.GetValue("City").Value = value; }
        }

        /// <summary>The street (IDES.STREET) of the address.</summary>
        public Addressing.Streets.StreetEntity House
        {
            get { return (Addressing.Streets.StreetEntity)((VCLib.Entities.ReferenceValue)Record.GetValue("Street")).Entity; }
            set { Record.GetValue("Street").Value = value; }
        }
    }
}
