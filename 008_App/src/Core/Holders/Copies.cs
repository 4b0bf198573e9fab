namespace Core.Holders
{
    public static partial class Copies
    {
        /// <summary>The value to hand on: the plain value of a value object, else the value itself (keys are immutable).</summary>
        public static object Copy(object value) => value is global::VCLib.Entities.DataValue cell ? cell.Value : value;
    }
}
