// Stand-in for the vendor product's server start (VC.Products.CallCenter): a starter made with the
// modules that appSettings "Modules" names ("Namespace.Class, Assembly; ..."), started with the
// process handlers that appSettings "ProcessHandlers" names, and stopped; the application that
// gives the running starter to the code that asks for it.
using System;
using System.Configuration;
using __nafee6276dd208e7b6fb413c3;

namespace VC.Products.CallCenter
{
    public static partial class Api
    {
        public static bool CallCenterEnabled { get; set; }

        public static ModuleStarter CreateStarterInstance(string name)
        {
            var starter = new ModuleStarter(true) { InstanceName = name };
            foreach (Type type in ConfiguredTypes("Modules"))
                starter.AddModule((ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c)Activator.CreateInstance(type, starter));
            return starter;
        }

        /// <summary>Starts the modules, then registers the configured handlers for the processes they run and watch.</summary>
        public static void StartStarter(ModuleStarter starter)
        {
            starter.StartModules();
            foreach (Type type in ConfiguredTypes("ProcessHandlers"))
                VCLib.Common.ProcessRegistry.RegisterHandler((Processing.ProcessHandlerBase)Activator.CreateInstance(type, true));
            starter.Started.Set();
        }

        public static void StopStarter(ModuleStarter starter)
        {
            starter.StopModules();
        }

        private static Type[] ConfiguredTypes(string key)
        {
            string[] names = (ConfigurationManager.AppSettings[key] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.ConvertAll(names, name => Type.GetType(name.Trim(), true));
        }
    }

    public static partial class Application
    {
        /// <summary>Gives the program's starter, through the callback, to the code that asks for it.</summary>
        public static void Init(Func<ModuleStarter> getStarter)
        {
            ModuleStarter.StarterProvider = getStarter;
        }
    }
}
