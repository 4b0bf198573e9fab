namespace Fias.Internal.Support
{
    internal sealed partial class AttributeLookup
    {
    }
}
