// Stand-in for the vendor's client package system (VCLib.Client, VCLib.Common.PackageLoader): the
// package starter that the program's packages (PackageBase) are added to, the container in which a
// package registers its handlers and client modules by unique service name, and the loader that
// tells whether a service is registered. The starter adds the packages that appSettings
// "Packages" names and starts the server modules of "ServerModules" that the client's
// processes need, in the same program (stubs/README.md, Queries and processes).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace VCLib.Client
{
    public partial class PackageStarter
    {
        private readonly List<PackageBase> packages = new List<PackageBase>();

        /// <summary>The container shared by the program's packages.</summary>
        public ComponentContainer Container { get; } = new ComponentContainer();

        public bool IsServer { get; }

        /// <summary>The server module starter of the client (the server modules its processes need).</summary>
        public __nafee6276dd208e7b6fb413c3.ModuleStarter ServerStarter { get; private set; }

        public PackageStarter(bool isServer)
        {
            IsServer = isServer;
        }

        public IReadOnlyList<PackageBase> Packages => packages;

        public bool IsStarted { get; private set; }

        public void AddPackage(PackageBase package) => packages.Add(package);

        /// <summary>Adds the packages of the config, lets each register its views and handlers and start its services; then starts the server modules.</summary>
        public void StartPackages()
        {
            if (IsStarted)
                return;
            IsStarted = true;
            foreach (Type type in ConfiguredTypes("Packages"))
                AddPackage((PackageBase)Activator.CreateInstance(type, this));
            foreach (PackageBase package in packages)
                package.RegisterViews();
            foreach (PackageBase package in packages)
                package.RegisterHandlers();
            ServerStarter = new __nafee6276dd208e7b6fb413c3.ModuleStarter(false);
            foreach (Type type in ConfiguredTypes("ServerModules"))
                ServerStarter.AddModule((ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c)Activator.CreateInstance(type, ServerStarter));
            if (__nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider == null)
                __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = () => ServerStarter;
            ServerStarter.StartModules();
            foreach (PackageBase package in packages)
                package.StartServices();
        }

        public void StopPackages()
        {
            if (!IsStarted)
                return;
            IsStarted = false;
            foreach (PackageBase package in packages)
                package.StopServices();
            foreach (PackageBase package in packages)
                package.ReleaseServices();
            ServerStarter?.StopModules();
        }

        /// <summary>The types that the appSettings key names ("Namespace.Type, Assembly; ...").</summary>
        private static Type[] ConfiguredTypes(string key)
        {
            string value = ConfigurationManager.AppSettings[key] ?? "";
            return value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0)
                .Select(n => Type.GetType(n, true)).ToArray();
        }
    }

    /// <summary>A package of the client program: registers its views, handlers and services in the starter's container.</summary>
    public abstract partial class PackageBase
    {
        protected PackageStarter Starter { get; }

        protected PackageBase(PackageStarter starter)
        {
            Starter = starter;
        }

        public ComponentContainer Container => Starter.Container;

        public abstract string ModuleName { get; }

        public virtual void RegisterViews() { }

        public virtual void RegisterHandlers() { }

        public virtual void StartServices() { }

        public virtual void StopServices() { }

        public virtual void ReleaseServices() { }
    }

    /// <summary>The types registered by unique service name, and their single instances.</summary>
    public partial class ComponentContainer
    {
        private readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private readonly Dictionary<string, object> instances = new Dictionary<string, object>();

        public IReadOnlyDictionary<string, Type> Types => types;

        /// <summary>Registers the type whose single instance serves the name.</summary>
        public void RegisterInstance(string name, Type type)
        {
            types[name] = type;
            instances.Remove(name);
        }

        public bool IsRegistered(string name) => types.ContainsKey(name);

        /// <summary>The single instance of the type registered under the name (made on first use), or null.</summary>
        public object Resolve(string name)
        {
            if (instances.TryGetValue(name, out object item))
                return item;
            if (!types.TryGetValue(name, out Type type))
                return null;
            item = Activator.CreateInstance(type, true);
            instances[name] = item;
            return item;
        }

        /// <summary>The instances of the registered types that are of T, in the order they were registered.</summary>
        public List<T> ResolveAll<T>() => types.Where(p => typeof(T).IsAssignableFrom(p.Value)).Select(p => (T)Resolve(p.Key)).ToList();
    }

    /// <summary>The containers of the client, through which the program finds registered services.</summary>
    public static partial class ContainersClient
    {
        private static readonly List<ComponentContainer> containers = new List<ComponentContainer>();

        public static IReadOnlyList<ComponentContainer> Containers => containers;

        public static void RegisterComponent(ComponentContainer container)
        {
            if (!containers.Contains(container))
                containers.Add(container);
        }

        /// <summary>The instances of every container's registered types that are of T.</summary>
        public static List<T> ResolveAll<T>() => containers.SelectMany(c => c.ResolveAll<T>()).ToList();

        public static void Clear() => containers.Clear();
    }
}

namespace VCLib.Common
{
    public static partial class PackageLoader
    {
        /// <summary>The unique name of a package's service: "Module.Name".</summary>
        public static string GetUniqueServiceName(string moduleName, string name) => moduleName + "." + name;

        public static bool IsServiceRegistered(string uniqueName) => VCLib.Client.ContainersClient.Containers.Any(c => c.IsRegistered(uniqueName));
    }
}
