// Stand-in for the vendor's client module system (VCLib.Client): the client module starter that
// the program's modules are added to, the base of the client modules (menus, command routes and the
// processes they run), the service locator that maps names to types, and the module permissions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace VCLib.Client
{
    /// <summary>
    /// Starts the client modules of the program: each registers its services and its modules
    /// (ServiceLocatorClient maps), then the modules whose permission passes build their menus.
    /// The server modules that the client's processes need (appSettings "ServerModules") are
    /// started by the server module starter in the same program.
    /// </summary>
    public partial class ClientModuleStarter
    {
        private readonly List<ClientModuleBase> moduleBases = new List<ClientModuleBase>();
        private readonly List<ClientModule> modules = new List<ClientModule>();

        public static ClientModuleStarter Current { get; private set; }

        public ClientModuleStarter()
        {
            Current = this;
        }

        public IReadOnlyList<ClientModuleBase> ModuleBases => moduleBases;

        /// <summary>The client modules that started (their permission passed).</summary>
        public IReadOnlyList<ClientModule> Modules => modules;

        public void AddModule(ClientModuleBase module)
        {
            moduleBases.Add(module);
        }

        public void AddClientModule(ClientModule module)
        {
            modules.Add(module);
        }
    }

    /// <summary>A module of the client program: registers services and the client modules it brings.</summary>
    public abstract partial class ClientModuleBase
    {
        protected ClientModuleStarter Starter { get; }

        protected ClientModuleBase(ClientModuleStarter starter)
        {
            Starter = starter;
        }

        public abstract string ModuleName { get; }

        /// <summary>The map of names to types that this module registers.</summary>
        public ServiceMap ServiceMap { get; } = new ServiceMap();

        /// <summary>The system name under which the module's client modules are mapped.</summary>
        public virtual string ModuleAlias => ModuleName;

        public virtual void RegisterServices() { }

        public virtual void RegisterModules() { }

        public virtual void InstallFonts() { }

        public virtual void OnStartup() { }

        public virtual void OnShutdown() { }
    }

    /// <summary>
    /// A client module: adds its menu entries to the main window's menu group and runs the command
    /// processes routed to it (COMMAND_OPEN_LIST, COMMAND_OPEN_FORM and its own commands).
    /// </summary>
    public abstract partial class ClientModule
    {
        /// <summary>Adds the module's menu entries (and registers its command routes).</summary>
        public virtual void RegisterDictionaries(ItemGroup group, Hashtable parameters) { }

        /// <summary>Runs a command process routed to the module (its routes: GetCommandRoutes and RegisterRoute).</summary>
        public virtual void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output) { }

        /// <summary>Called for every command that runs in the client, at the stage where it runs, after the routed module's ExecuteProcess.</summary>
        public virtual void HandleStepResult(CommandStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output) { }

        /// <summary>The commands (name and data name) that are routed to ExecuteProcess of the module.</summary>
        public virtual List<CommandRoute> GetCommandRoutes() => new List<CommandRoute>();

        /// <summary>Further commands routed to the module (the ones that run after an edit).</summary>
        public virtual List<CommandRoute> GetExtraCommandRoutes() => new List<CommandRoute>();
    }

    /// <summary>A command route: the command's name and the data name of the entity it runs for (null: any).</summary>
    public partial class CommandRoute
    {
        public string CommandName { get; }
        public string DataName { get; }

        public CommandRoute(string commandName, string dataName)
        {
            CommandName = commandName;
            DataName = dataName;
        }

        /// <summary>Whether the route serves the command for the entity (its data name under any schema: RENVIFEN.X is IDES.X).</summary>
        public bool Matches(string commandName, string dataName) => CommandName == commandName && (DataName == null || DataName == dataName
            || (dataName != null && Definitions.EntityDefinition.Get(DataName) is Definitions.EntityDefinition entity && entity == Definitions.EntityDefinition.Get(dataName)));

        public override string ToString() => CommandName + " " + DataName;
    }

    /// <summary>
    /// The stage of a command at which the modules' step handler is called. The files name the one
    /// stage at which the client runs a command under several names; they are one value.
    /// </summary>
    public enum CommandStage
    {
        Before = 0,
        Command = 0,
        Success = 0,
        Successfully = 0,
        Completed = 0,
        Create = 0,
        None = 0,
        Executing = 0,
        NewStaffFinish = 0,
    }

    /// <summary>The client module base under its other name.</summary>
    public abstract partial class ModuleBase : ClientModule
    {
    }

    /// <summary>A module that handles the commands routed to it.</summary>
    public partial interface ICommandHandler
    {
    }

    /// <summary>A type named by its system (module alias) and name, or by its CLR type.</summary>
    public partial class TypeName
    {
        public string System { get; }
        public string Name { get; }
        public Type Type { get; }

        public TypeName(string system, string name)
        {
            System = system;
            Name = name;
        }

        public TypeName(RuntimeTypeHandle handle)
        {
            Type = Type.GetTypeFromHandle(handle);
            System = Type.Namespace;
            Name = Type.Name;
        }

        public string Key => System + "." + Name;

        public override string ToString() => Key;
    }

    /// <summary>The names that one module maps to types.</summary>
    public partial class ServiceMap : Dictionary<string, TypeName>
    {
    }

    /// <summary>Finds the type (and the single instance) registered under a name.</summary>
    public static partial class ServiceLocatorClient
    {
        private static readonly Dictionary<string, TypeName> map = new Dictionary<string, TypeName>();
        private static readonly Dictionary<string, object> items = new Dictionary<string, object>();

        public static IReadOnlyDictionary<string, TypeName> Map => map;

        public static void Register(ServiceMap serviceMap)
        {
            foreach (var pair in serviceMap)
                map[pair.Key] = pair.Value;
        }

        public static void AddMap(ServiceMap serviceMap, TypeName name, TypeName type)
        {
            if (!serviceMap.ContainsKey(name.Key))
                serviceMap[name.Key] = type;
            if (!map.ContainsKey(name.Key))
                map[name.Key] = type;
        }

        public static void ReplaceMap(ServiceMap serviceMap, TypeName name, TypeName type)
        {
            serviceMap[name.Key] = type;
            map[name.Key] = type;
            items.Remove(name.Key);
        }

        /// <summary>The type mapped to the name, or null.</summary>
        public static Type GetType(string system, string name)
        {
            return map.TryGetValue(system + "." + name, out TypeName type) ? type.Type : null;
        }

        /// <summary>The single instance of the type mapped to the name ("System.Name" or "Name" of any system).</summary>
        public static object GetItem(string name)
        {
            if (items.TryGetValue(name, out object item))
                return item;
            TypeName type;
            if (!map.TryGetValue(name, out type))
                type = map.Where(p => p.Key.EndsWith("." + name)).Select(p => p.Value).FirstOrDefault();
            if (type?.Type == null)
                return null;
            item = Activator.CreateInstance(type.Type, true);
            items[name] = item;
            return item;
        }

        public static void Clear()
        {
            map.Clear();
            items.Clear();
        }
    }

    /// <summary>The key of a client module: its system and name.</summary>
    public partial class ModuleKey
    {
        public string System { get; }
        public string Name { get; }

        public ModuleKey(string system, string name)
        {
            System = system;
            Name = name;
        }

        public override string ToString() => System + "." + Name;
    }

    /// <summary>
    /// Module permissions. The sign-in service grants the user who started the program every module
    /// (stubs/README.md); licence checks answer "not licensed".
    /// </summary>
    public static partial class ModuleManager
    {
        public static ModuleKey GetModuleKey(string system, string name) => new ModuleKey(system, name);

        /// <summary>Whether the current user may use the module: the user who started the program may.</summary>
        public static bool CheckPermission(ModuleKey key) => string.Equals(CurrentUser, Environment.UserName, StringComparison.Ordinal);

        /// <summary>The user of the program: the one who started it.</summary>
        public static string CurrentUser { get; set; } = Environment.UserName;

        /// <summary>Whether the user administers the program: the sign-in grants it the user who started the program.</summary>
        public static bool IsAdministrator(string user) => string.Equals(user, Environment.UserName, StringComparison.Ordinal);

        /// <summary>Licence checks answer "not licensed".</summary>
        public static bool IsLicensed(ModuleKey key) => false;
    }
}
