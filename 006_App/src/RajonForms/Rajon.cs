namespace RajonForms
{
    /// <summary>The attributes of a district (IDES.RAJON) that the district form binds its controls to.</summary>
    public static partial class Rajon
    {
        public static partial class Fields
        {
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Okato = "Okato";
            public const string Region = "Region";
        }
    }
}
