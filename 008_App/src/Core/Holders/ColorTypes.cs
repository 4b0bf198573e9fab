namespace Core.Holders
{
    public static partial class ColorTypes
    {
        /// <summary>The base display attribute of a field: none.</summary>
        public static string GetDefault(global::VCLib.Entities.EntityData entity, string name, string value) => null;
    }
}
