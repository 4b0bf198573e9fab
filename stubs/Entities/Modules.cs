// Stand-in for the vendor framework's module base under its other name (namespace Modules) and the
// members its modules override: the module's system name, its start, stop and reset steps, its
// services and the listener it registers. The steps run where the starter starts and stops the
// module.
namespace Modules
{
    public abstract partial class ModuleBase : ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c
    {
        protected ModuleBase(__nafee6276dd208e7b6fb413c3.ModuleStarter starter) : base(starter)
        {
        }

        /// <summary>The name of the system the module serves; the module's name.</summary>
        public virtual string SystemName => GetType().Name;

        public override string ModuleName => SystemName;

        /// <summary>The handlers a module registers its listener with.</summary>
        protected ListenerRegistry Registry { get; } = new ListenerRegistry();

        /// <summary>The module's listener of processes, or null.</summary>
        protected virtual Processing.ProcessHandlerBase Listener => null;

        public virtual void Initialize()
        {
        }

        public virtual void RegisterServices()
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnStartup()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnReset()
        {
        }

        public override void OnInitialize()
        {
            Initialize();
            RegisterServices();
            OnStart();
            OnStartup();
        }

        public override void OnShutdown()
        {
            OnStop();
        }

        public override void OnReload()
        {
            OnReset();
        }

        public partial class ListenerRegistry
        {
            /// <summary>Registers the listener for the processes it runs and watches; no listener, nothing.</summary>
            public void Register(Processing.ProcessHandlerBase listener)
            {
                if (listener != null)
                    VCLib.Common.ProcessRegistry.RegisterHandler(listener);
            }
        }
    }
}
