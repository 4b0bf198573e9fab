/*
 * Declares an internal ModuleBase subclass that adds no members.
 */
using VCLib.Client;

namespace f044bd7c289b49efa3b71160cf380851
{
    internal class InvoiceModule : ModuleBase
    {}
}
