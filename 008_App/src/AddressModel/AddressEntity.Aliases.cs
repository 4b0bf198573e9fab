// Values of AddressEntity under the names the IDES application service uses.
namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>
        /// Expression-bodied, so each alias calls its getter on every read and caches nothing;
        /// HOUSE and the property it mirrors return values from the same getter.
        /// </summary>
        public Quantities.TextValue HOUSE => GetHouseProperty();
        public Quantities.TextValue FLAT => GetFlatProperty();
        public Quantities.TextValue CITY => GetCityTextProperty();
        public Quantities.TextValue STREET => GetStreetTextProperty();
        public Quantities.TextValue NAS_P => GetNaspTextProperty();
        /// <summary>
        /// ZIP and PostIndex both call GetZipCodeProperty, so the two always return the same value.
        /// </summary>
        public Quantities.TextValue ZIP => GetZipCodeProperty();
    }
}

namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>The settlement (city) of the address.</summary>
        public static readonly AttributeKey SettlementKey = new AttributeKey("City");
        /// <summary>
        /// The string is the attribute's name in the record: "ZIPCode" here, and "Street" for
        /// StreetKey, which is the attribute the House property reads and writes.
        /// </summary>
        public static readonly AttributeKey PostalCodeKey = new AttributeKey("ZIPCode");
        public static readonly AttributeKey FlatKey = new AttributeKey("Flat");
        public static readonly AttributeKey HouseKey = new AttributeKey("House");
        public static readonly AttributeKey StreetKey = new AttributeKey("Street");
    }
}

namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>
        /// Looks the column up by name in the entity's record on every read and casts the result; a
        /// value of another type makes the cast throw. FiasOkato reads the column "OCATO".
        /// </summary>
        public Quantities.TextValue FiasOkato => (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OCATO");
        public Quantities.TextValue FiasKladr => (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Kladr");
        public Quantities.TextValue PostIndex => GetZipCodeProperty();
        public AddressCodes.AddrObjectIdValue FiasUniqueId => GetAddrObjectIdProperty();
        /// <summary>The address as one text.</summary>
        public Quantities.TextValue TextAddress => (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Address");
        public Quantities.TextValue AdditionalInfo => (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AdditionalInfo");
    }
}

// Keys and values of AddressEntity (IDES.ADDRESS) under the names the 009_IDES address components use.
namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>The FIAS address object of the address (AddrObjectID).</summary>
        public static readonly AttributeKey FiasObjectIdKey = new AttributeKey("AddrObjectID");
        /// <summary>
        /// Names the same "Address" column that TextAddress reads.
        /// </summary>
        public static readonly AttributeKey NameKey = new AttributeKey("Address");

        /// <summary>
        /// Builds a new LongCell around the raw "AddrObjectID" value, the attribute FiasObjectIdKey
        /// names, on each read.
        /// </summary>
        public IDES.Entities.LongCell FiasObjectId => new IDES.Entities.LongCell(Record.GetValue("AddrObjectID"));

        /// <summary>The city (IDES.CITY) of the address.</summary>
        public RenvifenCity.City Settlement
        {
            // Casts the stored "City" value to ReferenceValue and returns its entity as a City; a
            // value of another kind makes a cast throw. The setter writes into that same value, so
            // both accessors go through one cell.
            get { return (RenvifenCity.City)((VCLib.Entities.ReferenceValue)Record.GetValue("City")).Entity; }
            set { Record.GetValue("City").Value = value; }
        }

        /// <summary>The street (IDES.STREET) of the address.</summary>
        public Addressing.Streets.StreetEntity House
        {
            // Works like Settlement, but on the "Street" attribute and typed as StreetEntity.
            get { return (Addressing.Streets.StreetEntity)((VCLib.Entities.ReferenceValue)Record.GetValue("Street")).Entity; }
            set { Record.GetValue("Street").Value = value; }
        }
    }
}
