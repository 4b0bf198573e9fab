// Stand-in for namespaces of the vendor framework that the IDES server's files (helper group s)
// name in their using lines and from which they use no type of their own.
namespace VCLib.Common.Reflections { }
namespace VCLib.Common.Logging.Model { }
namespace Startup { }
namespace FIAS.Server.Services { }
namespace FIAS.Server.Services.Legacy { }
