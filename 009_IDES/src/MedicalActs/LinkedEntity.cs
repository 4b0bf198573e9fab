namespace MedicalActs
{
    /// <summary>Keys of the entity that owns a medical request (what a load brings along).</summary>
    internal static partial class LinkedEntity
    {
        public static readonly AttributeKey Organization = new AttributeKey("Lpu");
    }
}
