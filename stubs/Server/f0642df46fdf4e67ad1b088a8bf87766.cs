// Stand-in for the vendor framework's holder options (an obfuscated namespace): how a module
// registers a holder. The module gives the value as a number; the stand-in starter keeps holders
// by name and class only.
namespace f0642df46fdf4e67ad1b088a8bf87766
{
    public enum d93167edc4774ff89846d7f26401144a
    {
    }
}
