namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The entity that a reference column points at (null when empty); another value object is returned as it is.</summary>
        public static object ToEntity(VCLib.Entities.DataValue value) => value is VCLib.Entities.ReferenceValue reference ? reference.Entity : value;
    }
}
