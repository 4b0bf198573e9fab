// The vendor's client namespace that the start-up names in its using lines and from which it uses
// nothing (an empty namespace is known only inside the compilation that declares it).
namespace RENVIFEN.Client_Functional
{
}
