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

        /// <summary>Starts the client module and builds the main window's module menus.</summary>
        public static Ides.Forms.MainForm Start()
        {
            StartModules();
            Ides.Forms.MainForm form = new Ides.Forms.MainForm();
            form.BuildModuleMenus();
            return form;
        }
    }
}
