// Stand-in for namespaces of the vendor framework (obfuscated names) that the schet register's summary
// form names in its using lines and from which it uses no type of its own.
namespace __ne225b5f44556b7c99bcb4a27 { }
namespace f787b02aa3d84b85a62b2f6e924ab589 { }
namespace __nd650ac0f59ffd6aeed0c9fde { }
namespace ae549e94c49b4b9bb21e32e873d38f66 { }
namespace __n08e5e8c877697f162e4a598d { }
namespace __n42936a35ef21371c67b6e1a0 { }
namespace a9a47747cf9444d2af26b4b9ca3ac15a { }
