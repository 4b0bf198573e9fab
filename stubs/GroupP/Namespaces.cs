// Stand-in for namespaces of the vendor framework that the 008_App jobs name in their using lines
// and from which they use nothing.
namespace IDES.Utils.DataUtils { }
namespace IDES.Utils.ZipUtils { }
namespace VCLib.SDProcessing.Entities { }
namespace __n00f0daeec7d20bed81bc8597 { }
namespace cf8c259c367745cdb62b02adca9837e2 { }
