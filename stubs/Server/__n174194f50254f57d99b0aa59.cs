// Stand-in for the vendor framework's service host (an obfuscated namespace): the services that
// modules register go to the module starter of the running program, which hosts them.
using System;

namespace __n174194f50254f57d99b0aa59
{
    public partial class __nca5d3b2baf51f4f63fd6457b
    {
        /// <summary>The service host of the running program.</summary>
        public static readonly __nca5d3b2baf51f4f63fd6457b ce47ae00e5c54ec7afb8ddfb5d83d516 = new __nca5d3b2baf51f4f63fd6457b();

        /// <summary>Registers the service class under the name with its description, to be hosted when the modules start.</summary>
        public void Register(string name, string description, Type type)
        {
            __nafee6276dd208e7b6fb413c3.ModuleStarter starter = __nafee6276dd208e7b6fb413c3.ModuleStarter.Current
                ?? throw new InvalidOperationException("No module starter is running to host the service " + name);
            starter.RegisterService(name, description, type);
        }
    }
}
