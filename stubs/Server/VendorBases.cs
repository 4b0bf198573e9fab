// Stand-in for two vendor base classes (obfuscated namespaces) that FIAS server classes derive
// from without adding members: a process handler that keeps the base's default steps, and a
// server component.
namespace cf4c7f95a88645aa835916a5f31a41e6
{
    public partial class __n507ce944148ba756108393e9 : Processing.ProcessHandlerBase
    {
    }
}

namespace __nb95d5504967b324cd28f040b
{
    public partial class c45e5065f0ed4a46901a2d674a08be57
    {
    }
}
