namespace App.Mappings
{
    public partial class ExpertiseErrorMap
    {
        /// <summary>The catalogue of the expertise errors by code (the holder the program made, or a new one).</summary>
        public static ExpertiseErrorMap Current => (ExpertiseErrorMap)Instance ?? new ExpertiseErrorMap();

        public static object Errors => Current;
    }
}
