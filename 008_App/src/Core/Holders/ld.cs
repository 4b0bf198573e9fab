/*
 * Returns the entity definition's text from ToString.
 */
namespace Core.Holders
{
    public static partial class ld
    {
        public static string dvj(global::Definitions.EntityDefinition definition) => definition.ToString();
    }
}
