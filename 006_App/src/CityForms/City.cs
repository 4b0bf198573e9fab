namespace CityForms
{
    /// <summary>The attributes of a city (IDES.CITY) that the city form binds its controls to.</summary>
    public static partial class City
    {
        public static partial class Fields
        {
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Okato = "Okato";
            public const string CityType = "CityType";
            public const string ZipCode = "ZIPCode";
            public const string Country = "Country";
            public const string Region = "Region";
            public const string Rajon = "Rajon";
        }
    }
}
