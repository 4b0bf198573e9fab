namespace Core.Holders
{
    public static partial class BaseColors
    {
        /// <summary>The base display attribute of a field: none.</summary>
        public static string GetCellColor(global::VCLib.Entities.EntityData entity, string field, string value) => null;
    }
}
