// Stand-in for namespaces that the 009_IDES process handlers of group u name in their using lines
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
