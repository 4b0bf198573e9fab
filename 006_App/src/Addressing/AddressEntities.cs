namespace Addressing
{
    /// <summary>The attributes of the address entities that the address forms bind their controls to.</summary>
    public static partial class AddressEntities
    {
        /// <summary>A street (IDES.STREET).</summary>
        public static partial class Street
        {
            public const string NameField = "Name";
            public const string CodeField = "Code";
            public const string OkatoField = "Okato";
            public const string StreetTypeField = "StreetType";
            public const string ZipCodeField = "ZIPCode";
            public const string CityField = "City";
            public const string DistrictField = "District";
        }
    }
}
