// Stand-in for namespaces of the vendor framework that the k3 forms name in their using lines and
// from which they use no type of their own.
namespace __n497813959282a12d3f9a8194 { }
namespace __n74016d9cccc6476c145911ff { }
namespace __nbe01a1ebe76836ee96b26baf { }
namespace PolicyModel { }
namespace QueryModel { }
namespace GEst.DataModel { }
