// Stand-in for namespaces of the vendor framework that the y5 forms name in their using lines and
// from which they use no type of their own.
namespace __nf1b5985766396ef7c647d4b5 { }
