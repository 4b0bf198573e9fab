using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.IO;
using VCLib.Common.Logging;

// Stand-in for the vendor framework's module starter and module base: a program adds its modules
// to the starter, which lets each register its entities, processes, holders and services, then
// hosts the services with System.ServiceModel (BasicHttpBinding) on 127.0.0.1 at the port that
// appSettings "ServicePort" names, and stops them again.
namespace __nafee6276dd208e7b6fb413c3
{
    public partial class ModuleStarter
    {
        private readonly List<ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c> modules =
            new List<ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c>();
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>Gives the starter of the running program to code that needs it.</summary>
        public static Func<ModuleStarter> StarterProvider;

        /// <summary>The holders registered by name ("Module.Name"), each the class that serves it.</summary>
        public readonly Dictionary<string, Type> Holders = new Dictionary<string, Type>();

        /// <summary>The services registered by name, with their description and class.</summary>
        public readonly List<Tuple<string, string, Type>> Services = new List<Tuple<string, string, Type>>();

        public bool IsServer { get; }

        public ModuleStarter(bool isServer)
        {
            IsServer = isServer;
        }

        public static ModuleStarter Current => StarterProvider?.Invoke();

        public IReadOnlyList<ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c> Modules => modules;

        public IEnumerable<Uri> ServiceAddresses => hosts.SelectMany(h => h.BaseAddresses);

        public void AddModule(ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c module)
        {
            modules.Add(module);
        }

        public void RegisterHolder(string name, Type type)
        {
            Holders[name] = type;
        }

        public void RegisterService(string name, string description, Type type)
        {
            Services.Add(Tuple.Create(name, description, type));
        }

        /// <summary>Registers and starts every module, then hosts the services they registered.</summary>
        public void StartModules()
        {
            foreach (var module in modules)
            {
                module.RegisterEntities();
                module.RegisterProcesses();
                module.OnInitialize();
                Console.WriteLine("Module {0} started", module.ModuleName);
            }
            if (!IsServer || Services.Count == 0)
                return;
            string port = ConfigurationManager.AppSettings["ServicePort"] ?? "8733";
            foreach (var service in Services)
            {
                Type contract = service.Item3.GetInterfaces().First(i => i.IsDefined(typeof(ServiceContractAttribute), false));
                var host = new ServiceHost(service.Item3, new Uri(string.Format("http://127.0.0.1:{0}/{1}", port, service.Item1)));
                host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
                host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
                host.Open();
                hosts.Add(host);
                Console.WriteLine("Service {0} ({1}) at {2}", service.Item1, service.Item2, host.BaseAddresses[0]);
            }
        }

        public void StopModules()
        {
            foreach (ServiceHost host in hosts)
                host.Close();
            hosts.Clear();
            foreach (var module in modules)
                module.OnShutdown();
            VCLib.Common.ProcessRegistry.ClearWatchers();
        }
    }
}

namespace ab33956f00eb420fa2fe7fcb6a2715f1
{
    /// <summary>Base of a server module: it registers what it serves when the starter starts it.</summary>
    public abstract partial class __n5b0f23b68f5f446c1025979c
    {
        protected __nafee6276dd208e7b6fb413c3.ModuleStarter Starter { get; }

        protected __n5b0f23b68f5f446c1025979c(__nafee6276dd208e7b6fb413c3.ModuleStarter starter)
        {
            Starter = starter;
        }

        public abstract string ModuleName { get; }

        public virtual void RegisterEntities() { }

        public virtual void RegisterProcesses() { }

        public virtual void OnInitialize() { }

        public virtual void OnShutdown() { }

        public virtual void OnReload() { }
    }
}

// Stand-in for the vendor framework's module starter (members that the FIAS server's start sets):
// the starter's name, whether it creates its folders, the state diagram switch, the log keys it
// suppresses and its log file.
namespace __nafee6276dd208e7b6fb413c3
{
    public partial class ModuleStarter
    {
        /// <summary>The name the starter was created under (its log file is named after it).</summary>
        public string InstanceName { get; set; }

        /// <summary>Whether the starter creates the folders it writes to (its log folder).</summary>
        public bool TryToCreateDir { get; set; }

        public bool StateDiagramEnabled { get; set; }

        public LogSuppressor LogSuppressor { get; } = new LogSuppressor();

        /// <summary>The starter's log file, set by OpenLogFile.</summary>
        public ILogWriter LogWriter { get; private set; }

        public LogLevel LogLevel { get; set; } = LogLevel.Warning;

        /// <summary>Set once the starter has started its modules and handlers (Api.StartStarter).</summary>
        public System.Threading.ManualResetEventSlim Started { get; } = new System.Threading.ManualResetEventSlim();

        /// <summary>Opens the starter's log file in the Logs folder beside the program.</summary>
        public void OpenLogFile()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            if (TryToCreateDir)
                Directory.CreateDirectory(folder);
            LogWriter = new LogWriterFile(Path.Combine(folder, (InstanceName ?? "Server") + ".log"));
        }
    }

    /// <summary>The log entries (source, code) that the starter does not write.</summary>
    public partial class LogSuppressor
    {
        public readonly HashSet<Tuple<int, int>> Keys = new HashSet<Tuple<int, int>>();

        public void AddSuppressKey(int source, int code)
        {
            Keys.Add(Tuple.Create(source, code));
        }
    }
}
