// Namespaces that the FIAS server's start (ServerApp.ServerHost) names in its using lines and from
// which it uses no type.
namespace VCLib.Common.Server { }
