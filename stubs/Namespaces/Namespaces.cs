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

// Stand-in for the vendor framework's namespaces that the files name only in their
// using lines; none of their types is called.
namespace VCLib.SDProcessing { }
namespace VCLib.Expressions.DataModel.Accessories { }
namespace VCLib.Expressions.DataModel.Queries { }
namespace VCLib.Expressions.DataModel.Queries.Constraints { }
namespace VCLib.Expressions.DataModel.Queries.Constraints.Predicates { }
namespace VCLib.Expressions.DataModel.Queries.Sorts { }
namespace VCLib.Expressions.Normalization { }
namespace VCLib.Expressions.Normalization.Options { }
namespace VCLib.Expressions.Tags.GroupExpressions { }
namespace VCLib.Expressions.Tags.Operators.Binary { }
namespace VCLib.Expressions.Tags.Operators.Unary { }
namespace VCLib.Expressions.Tags.Properties { }
namespace VCLib.Expressions.Tags.Values { }
namespace VCLib.Expressions.ViewModel { }
namespace VCLib.Entities.Common { }
namespace VCLib.Entities.Db { }
namespace VCLib.Exceptions { }

// Namespaces that the FIAS server's start (ServerApp.ServerHost) names in its using lines and from
// which it uses no type.
namespace VCLib.Common.Server { }

// Stand-in for namespaces of the vendor framework that the forms name in their using lines and
// from which they use no type of their own.
namespace __n497813959282a12d3f9a8194 { }
namespace __n74016d9cccc6476c145911ff { }
namespace __nbe01a1ebe76836ee96b26baf { }
namespace PolicyModel { }
namespace QueryModel { }
namespace GEst.DataModel { }

// Stand-in for namespaces of the vendor framework that the project's files name in their using
// lines and from which they use nothing (files of the group).
namespace VCLib.Common.Classes { }
namespace VCLib.Client.Common { }
namespace VCLib.Common.Entity { }

// Stand-in for namespaces of the vendor framework that the 008_App jobs name in their using lines
// and from which they use nothing.
namespace IDES.Utils.DataUtils { }
namespace IDES.Utils.ZipUtils { }
namespace VCLib.SDProcessing.Entities { }
namespace __n00f0daeec7d20bed81bc8597 { }
namespace cf8c259c367745cdb62b02adca9837e2 { }

// Stand-in for namespaces of the vendor framework that the case-by-policy form names in its using lines
// and whose types it reaches under the names the other stand-ins hold.
namespace GEst.DataAccess { }
namespace GEst.Entity { }
namespace GEst.Parametrization { }
namespace GEst.UI.Lookup { }

// Stand-in for namespaces of the vendor framework that the IDES server's files
// name in their using lines and from which they use no type of their own.
namespace VCLib.Common.Reflections { }
namespace VCLib.Common.Logging.Model { }
namespace Startup { }
namespace FIAS.Server.Services { }
namespace FIAS.Server.Services.Legacy { }

// Stand-in for namespaces of the vendor framework that the 009_IDES expertise files name in their
// using lines and from which they use no type of their own.
namespace FIAS.Entities { }
namespace FIAS.Server { }
namespace VCLib.Server.NativeFunctions { }
namespace c907e177a6d3453bafa238ca3ce47efb { }
namespace FIAS.Server.VC.Activities.Core.FIAS { }

// Stand-in for namespaces that the 009_IDES process handlers name in their using lines
// and from which they use no type of their own.
namespace IDES.Server.Common { }
namespace IDES.Server.Converters { }
namespace IDES.Entities.Utils { }
namespace IDES.Common.Utils { }
namespace IDES.Entities.Scheduler { }
namespace IDES.Entities.SchedulerTasks { }
namespace IDES.Entities.CollectionInfo.Insurances { }
namespace IDES.Entities.CollectionInfo.Subjects { }
namespace IDES.Entities.Transactions { }
namespace VCLib.Common.Licensing { }
namespace IDES.Entities.PaymentOrders { }
namespace __ncdf77035742cce890ab22133 { }
namespace __n46ea2c9a4c42d7c8c49ac899 { }
namespace __n3a697db5f0ca7303073e7640 { }
namespace __nd40168bf2da66db9a4935599 { }
namespace b8b31561a1ac4718b6a5cf637be6f2cc { }
namespace __n1139f0434cee6bc586af9371 { }
namespace __nc73c9a7b3e3294d85c7428fd { }

// Stand-in for namespaces that the policy module names in its using lines and from which it
// uses no type of its own (FIAS.Client is the FIAS client's namespace, 003_App, not in this library).
namespace FIAS.Client { }

// Stand-in for namespaces of the vendor framework that the referral and criteria modules name in
// their using lines and from which they use no type of their own.
namespace __n73371b1cb23c9ca966f34be8 { }
namespace c193b2496a5d4dd49eeb0854de9f5231 { }
namespace dc82f300936e480dae13dc6cc3e1a9fa { }
namespace cf5e8f7071534fc4b9559d993510fef5 { }

// Stand-in for namespaces of the vendor framework that the medical act and expertise files name in
// their using lines and from which they use no type of their own.
namespace Domain { }

// Stand-in for namespaces of the vendor framework (obfuscated names) that the schet register's summary
// form names in its using lines and from which it uses no type of its own.
namespace __ne225b5f44556b7c99bcb4a27 { }
namespace f787b02aa3d84b85a62b2f6e924ab589 { }
namespace __nd650ac0f59ffd6aeed0c9fde { }
namespace ae549e94c49b4b9bb21e32e873d38f66 { }
namespace __n08e5e8c877697f162e4a598d { }
namespace __n42936a35ef21371c67b6e1a0 { }
namespace a9a47747cf9444d2af26b4b9ca3ac15a { }

// Stand-in for namespaces of the vendor framework that the forms name in their using lines and
// from which they use no type of their own.
namespace __nf1b5985766396ef7c647d4b5 { }
