namespace Fias.Internal.Support
{
    internal static partial class gd
    {
        /// <summary>Registers the holder class under its name with the starter; a holder that is a process handler is created and registered for the processes it runs and watches.</summary>
        internal static void uu(__nafee6276dd208e7b6fb413c3.ModuleStarter starter, string name, System.Type type)
        {
            starter.RegisterHolder(name, type);
            if (typeof(Processing.ProcessHandlerBase).IsAssignableFrom(type))
                VCLib.Common.ProcessRegistry.RegisterHandler((Processing.ProcessHandlerBase)System.Activator.CreateInstance(type, true));
        }
    }
}
