namespace Fias.Internal.Support
{
    internal sealed partial class NameFactory
    {
    }
}
