// Stand-in for namespaces of the vendor framework that the project's files name in their using
// lines and from which they use nothing.
namespace VCLib.Collections { }
namespace IDES.DetailProcessing { }
namespace IDES.Core { }
namespace IDES.ARM.ARMCore { }
namespace VC.DbControls.Base.Attributes.DataEntities { }
namespace VC.DbEntities { }
namespace VC.DbControls.Commands.Base { }
namespace VC.DbControls.Base.Help.Tabs.Changes { }
namespace VC.DbControls.Base.Dialogs.Expressions.DataEntities { }
namespace VC.DbControls.Base { }
namespace VC.DbControls.Commands.Attributes { }
