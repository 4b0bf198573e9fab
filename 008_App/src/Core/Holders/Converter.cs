namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The entity that a reference column points at, or null.</summary>
        public static object ToEntity(VCLib.Entities.DataValue value) => ((VCLib.Entities.ReferenceValue)value).Entity;
    }
}
