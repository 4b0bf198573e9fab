// Stand-in for namespaces of the vendor framework that the 009_IDES expertise files name in their
// using lines and from which they use no type of their own.
namespace FIAS.Entities { }
namespace FIAS.Server { }
namespace VCLib.Server.NativeFunctions { }
namespace c907e177a6d3453bafa238ca3ce47efb { }
namespace FIAS.Server.VC.Activities.Core.FIAS { }
