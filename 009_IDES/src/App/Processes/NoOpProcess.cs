/*
 * Declares a process handler that overrides nothing from its base class.
 */
namespace App.Processes
{
    internal class NoOpProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
    }
}
