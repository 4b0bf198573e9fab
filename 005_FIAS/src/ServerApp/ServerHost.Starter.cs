/*
 * Holds one static IStarter that all parts of the ServerHost partial class share.
 */
namespace ServerApp
{
	public static partial class ServerHost
	{
		private static IStarter starter;
	}
}
