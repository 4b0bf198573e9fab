using VCLib.Client;

namespace Tests
{
    /// <summary>The insurance client as its program starts it, for the client tests.</summary>
    internal static class TestClient
    {
        /// <summary>Starts the IDES client module as the program does, on a fresh store, showing no forms; gives its starter.</summary>
        public static ClientModuleStarter StartModules()
        {
            TestStore.Reset();
            ServiceLocatorClient.Clear();
            ClientApplication.ClearRoutes();
            ClientApplication.ShowForms = false;
            ClientApplication.OpenedForms.Clear();
            ClientModuleStarter starter = new ClientModuleStarter();
            IdesModule module = new IdesModule(starter);
            starter.AddModule(module);
            module.RegisterServices();
            module.RegisterModules();
            return starter;
        }

        /// <summary>Clicks the form's control of that name through its OnClick (the form is not shown, and PerformClick needs a visible control).</summary>
        public static void Click(System.Windows.Forms.Control form, string name) => typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(System.Linq.Enumerable.Single(form.Controls.Find(name, true)), new object[] { System.EventArgs.Empty });

        /// <summary>Starts the client module and builds the main window's module menus.</summary>
        public static Ides.Forms.MainForm Start()
        {
            StartModules();
            Ides.Forms.MainForm form = new Ides.Forms.MainForm();
            form.BuildModuleMenus();
            return form;
        }

        /// <summary>Starts the client as the program does with the server modules whose processes it runs itself (appSettings ServerModules).</summary>
        public static Ides.Forms.MainForm StartWithServerModules()
        {
            Ides.Forms.MainForm form = Start();
            StartServerModules();
            return form;
        }

        /// <summary>Starts the server modules whose processes the client runs itself (appSettings ServerModules).</summary>
        public static void StartServerModules()
        {
            var server = new __nafee6276dd208e7b6fb413c3.ModuleStarter(false);
            server.AddModule((ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c)System.Activator.CreateInstance(
                typeof(__nafee6276dd208e7b6fb413c3.ModuleStarter).Assembly.GetType("IdesStartup.IdesModule"), server));
            var running = __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider;
            __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = () => server;
            try
            {
                server.StartModules();
            }
            finally
            {
                __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = running;
            }
        }
    }
}
