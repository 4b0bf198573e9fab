// Stand-in for namespaces of the vendor framework that the medical act and expertise files (w6) name in
// their using lines and from which they use no type of their own.
namespace Domain { }
