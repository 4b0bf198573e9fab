// Stand-in for namespaces of the vendor framework that the project's files name in their using
// lines and from which they use nothing.
namespace VCLib.Collections { }
namespace IDES.DetailProcessing { }
namespace IDES.Core { }
namespace IDES.ARM.ARMCore { }
