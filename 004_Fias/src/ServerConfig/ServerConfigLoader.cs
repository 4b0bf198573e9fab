using VCLib.Common;

namespace ServerConfig
{
    public static class ServerConfigLoader
    {
        /// <summary>
        /// Загружает конфигурацию с сервера
        /// </summary>
        /// <param name="paramCfgName">Имя конфигурации на сервере</param>
        public static object LoadServerConfiguration(string paramCfgName)
        {
			// The configuration name is passed straight to Process.Create, not set through
			// Parameters as in the other processes.
			Process P = Process.Create("ServerConfigurationProcess", paramCfgName);
			return P.GetResult(P.Execute());
        }
    }
}
