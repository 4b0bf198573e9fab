/*
 * Two parameterless shortcuts that return the Process built by MovementTypeOps or by RestTypeOps;
 * they share no state.
 */
namespace Core.Holders
{
    public static partial class DictionaryProcessProxy
    {
        public static global::VCLib.Common.Process CreateMovementTypeProcess() => global::MovementTypes.MovementTypeOps.CreateMovementTypeProcess();

        public static global::VCLib.Common.Process CreateRestTypeProcess() => global::RestTypes.RestTypeOps.CreateRestTypeProcess();
    }
}
