/*
 * Starts and stops the call-center server through a starter object obtained from Api. Start
 * installs the logging and creates and configures the starter. It opens the starter's log file,
 * points the relay log writers at the starter's writer and level, and initialises Application with
 * GetStarter. It then launches the starter on a thread-pool task. Start reads the Configuration
 * flags, so that section must already be loaded.
 */
using System.Threading.Tasks;
using FIAS.Server;
using VC.Products.CallCenter;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Common.Server;
using VCLib.Common.Types;

namespace ServerApp
{
	public static partial class ServerHost
	{
		public static void Start()
		{
			// The relay writers go into LogManager before the starter exists; their targets are
			// filled in only after the starter opens its log file.
			LogWriterConst logWriterToElephant = new();
			LogWriterConst logWriterToConsole = new();
			LogManager.LogWriter = new LogWriterMulti([logWriterToConsole, logWriterToElephant]);
			LogManager.IgnoreLevel = LogLevel.Trace | LogLevel.Debug | LogLevel.Info;
			LogManager.WriteDateTime = null;
			starter = Api.CreateStarterInstance("CallCenterServer");
			starter.TryToCreateDir = true;
			starter.StateDiagramEnabled = Configuration.StateDiagramEnabled;
			starter.LogSuppressor.AddSuppressKey(50, 27406);
			starter.LogSuppressor.AddSuppressKey(20, 27202);
			starter.OpenLogFile();
			logWriterToElephant.LogWriter = starter.LogWriter;
			logWriterToConsole.LogLevel = starter.LogLevel;
			Application.Init(GetStarter); // ПРИ СОЗДАНИИ ПРИЛОЖЕНИЯ
			Api.CallCenterEnabled = Configuration.CCEnabled;
			// Nothing awaits this task, so Start returns before the starter runs and does not
			// observe its exceptions.
			Task.Run(() => Api.StartStarter(starter));
		}

		public static IStarter GetStarter()
		{
			return starter;
		}

		public static void Stop()
		{
			// Calling Stop before Start does nothing.
			if (starter != null)
			{
				Api.StopStarter(starter);
			}
		}
	}
}
