// Stand-in for namespaces of the vendor framework that the case-by-policy form names in its using lines
// and whose types it reaches under the names the other stand-ins hold.
namespace GEst.DataAccess { }
namespace GEst.Entity { }
namespace GEst.Parametrization { }
namespace GEst.UI.Lookup { }
