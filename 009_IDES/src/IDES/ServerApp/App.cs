/*
 * Starts and stops the server's modules through one static starter. Start sets up tracing,
 * registers GetStarter as ModuleStarter's provider, builds the starter and starts the IDES module.
 * Stop does nothing until Start has assigned the starter.
 */
using IDES.Entities;

namespace IDES.ServerApp
{
    public static partial class App
    {
        public static void Start()
        {
            TracerHelper.InitializeTrace();
            ModuleStarter.StarterProvider = GetStarter;
            starter = new ModuleStarter(true);
            starter.AddModule(new IdesStartup.IdesModule(starter));
            starter.StartModules();
        }

        public static ModuleStarter GetStarter()
        {
            return starter;
        }

        public static void Stop()
        {
            if (starter != null) starter.StopModules();
        }
    }
}
