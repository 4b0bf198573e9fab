// Stand-in for namespaces that the policy module (w2) names in its using lines and from which it
// uses no type of its own (FIAS.Client is the FIAS client's namespace, 003_App, not in this library).
namespace FIAS.Client { }
