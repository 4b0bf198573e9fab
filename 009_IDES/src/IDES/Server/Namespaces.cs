// Namespaces of the IDES server that the application service names in its using lines; the
// applications contract it reads is held in BaseApplicationService (BaseApplicationService.Views.cs).
namespace IDES.Server.Interfaces { }
namespace IDES.Server.Interfaces.Applications { }
namespace IDES.Server.Managers { }
