namespace Core.Holders
{
    public static partial class StyleDefaults
    {
        /// <summary>The base class's display attribute (base.GetCustomAttribute).</summary>
        public static string GetAttribute(global::VCLib.Entities.EntityData entity, string name, string defaultValue) => (string)BaseCalls.Invoke(entity, "GetCustomAttribute", new[] { typeof(string), typeof(string) }, name, defaultValue);
    }
}
