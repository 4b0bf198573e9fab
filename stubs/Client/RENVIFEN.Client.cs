// Stand-in for the vendor's client start-up library (RENVIFEN.Client: Data, Utils, GlobalSettings):
// the data path, the tracer, the display of errors, and CreateMainFrom, which starts the client
// modules that appSettings "ClientModules" names (then the server modules of "ServerModules" that
// the client's processes need, through the server module starter) and makes the main form that the
// modules mapped ("VCLib.MainForm").
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;

namespace RENVIFEN.Client
{
    public static partial class GlobalSettings
    {
        /// <summary>The folder of the program.</summary>
        public static string AppPath => Path.GetDirectoryName(Application.ExecutablePath);
    }

    public static partial class Data
    {
        private static string dataPath;

        /// <summary>The folder where the program writes its logs: the program folder unless set.</summary>
        public static string DataPath => dataPath ?? GlobalSettings.AppPath;

        public static void SetPath(string path, bool create)
        {
            dataPath = path;
            if (create)
                Directory.CreateDirectory(path);
        }

        /// <summary>The server module starter of the client (the server modules its processes need).</summary>
        public static __nafee6276dd208e7b6fb413c3.ModuleStarter ServerStarter { get; private set; }

        /// <summary>Starts the client modules (and the server modules) of the config and makes the main form.</summary>
        public static Form CreateMainFrom()
        {
            ClientModuleStarter starter = new ClientModuleStarter();
            foreach (Type type in ConfiguredTypes("ClientModules"))
                starter.AddModule((ClientModuleBase)Activator.CreateInstance(type, starter));
            foreach (ClientModuleBase module in starter.ModuleBases)
                module.RegisterServices();
            foreach (ClientModuleBase module in starter.ModuleBases)
                module.RegisterModules();
            var server = new __nafee6276dd208e7b6fb413c3.ModuleStarter(false);
            foreach (Type type in ConfiguredTypes("ServerModules"))
                server.AddModule((ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c)Activator.CreateInstance(type, server));
            ServerStarter = server;
            if (__nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider == null)
                __nafee6276dd208e7b6fb413c3.ModuleStarter.StarterProvider = () => ServerStarter;
            server.StartModules();
            foreach (ClientModuleBase module in starter.ModuleBases)
            {
                try
                {
                    module.InstallFonts();
                }
                catch (Exception error)
                {
                    Trace.WriteLine("Fonts not installed: " + error.Message);
                }
                module.OnStartup();
            }
            Type mainType = ServiceLocatorClient.GetType("VCLib", "MainForm") ?? typeof(__n628ff6c6c9bbded4cf45fa24.__ndc0e169f86579ec66b1918b7);
            Form form = (Form)Activator.CreateInstance(mainType, true);
            ClientApplication.MainWindow = form;
            form.FormClosed += (s, e) =>
            {
                foreach (ClientModuleBase module in starter.ModuleBases)
                    module.OnShutdown();
                server.StopModules();
            };
            return form;
        }

        /// <summary>The types that the appSettings key names ("Namespace.Type, Assembly; ...").</summary>
        private static Type[] ConfiguredTypes(string key)
        {
            string value = ConfigurationManager.AppSettings[key] ?? "";
            return value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0)
                .Select(n => Type.GetType(n, true)).ToArray();
        }
    }

    public static partial class Utils
    {
        private static TraceListener tracer;

        public static string ExceptionDetailsString(object error)
        {
            if (error is UnhandledExceptionEventArgs args)
                error = args.ExceptionObject;
            return error is Exception exception ? exception.ToString() : Convert.ToString(error);
        }

        public static void ShowException(Exception error)
        {
            Trace.WriteLine(error.ToString());
            MessageBox.Show(error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Traces into "<name>.log" in the data path.</summary>
        public static void InitTracer(string name)
        {
            if (tracer != null)
                return;
            tracer = new TextWriterTraceListener(Path.Combine(Data.DataPath, name + ".log"), name);
            Trace.Listeners.Add(tracer);
            Trace.AutoFlush = true;
        }

        public static void CloseTracer()
        {
            if (tracer == null)
                return;
            Trace.Listeners.Remove(tracer);
            tracer.Close();
            tracer = null;
        }
    }
}
