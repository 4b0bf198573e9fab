namespace Core.Holders
{
    public static partial class CommandHandlers
    {
        /// <summary>The Add handler of the movement types' list: a new movement type, with its defaults.</summary>
        public static System.Action<object> CreateMovementTypeHandler() => item => global::VCLib.Entities.EntityData.Create("IDES.MOVEMENT_TYPE", true);
    }
}
