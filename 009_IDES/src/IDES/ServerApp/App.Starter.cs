namespace IDES.ServerApp
{
    public static partial class App
    {
        /// <summary>The starter of the running server, set by Start.</summary>
        private static __nafee6276dd208e7b6fb413c3.ModuleStarter starter;
    }
}
