/*
 * Reads the raw EditType value from the movement type's record by column name.
 */
namespace Core.Holders
{
    public static partial class ParamHolder
    {
        public static global::VCLib.Entities.DataValue EditType(global::App.MovementTypes.MovementType entity) => entity.Record.GetValue("EditType");
    }
}
