namespace Core.Holders
{
    public static partial class CellClasses
    {
        /// <summary>The display attribute that the entity's base class gives (base.GetCustomAttribute).</summary>
        public static string GetDefault(global::VCLib.Entities.EntityData entity, string name, string value) => (string)BaseCalls.Invoke(entity, "GetCustomAttribute", new[] { typeof(string), typeof(string) }, name, value);
    }
}
