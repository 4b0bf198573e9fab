namespace Fias.Internal.Support
{
    internal static partial class fy
    {
        /// <summary>Registers the module's entities: the program's model runs the entity registries that its config names.</summary>
        internal static void ul(__nafee6276dd208e7b6fb413c3.ModuleStarter starter)
        {
            _ = Definitions.EntityModel.Current;
        }
    }
}
