// Stand-in for namespaces of the vendor framework that the project's files name in their using
// lines and from which they use nothing (files of the k4 group).
namespace VCLib.Common.Classes { }
namespace VCLib.Client.Common { }
namespace VCLib.Common.Entity { }
