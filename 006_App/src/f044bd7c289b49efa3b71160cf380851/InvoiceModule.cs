using __n8f7cc6c8cc70150691bac9a7;

namespace f044bd7c289b49efa3b71160cf380851
{
    /// <summary>
    /// Empty module class that relies entirely on ModuleBase.
    /// </summary>
    internal class InvoiceModule : ModuleBase
    {}
}
