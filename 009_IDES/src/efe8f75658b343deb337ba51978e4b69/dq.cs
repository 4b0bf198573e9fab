/*
 * Adds one condition to a criteria object by calling its Add method.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class dq
    {
        public static void a612baaa909a49d7b0c206ce758137b4(f51fe7e4c7e84ad99374fd164cea917d.aa7fe6f5139849b6bdbb71a5679d61ec criteria, AttributeKey condition) => criteria.Add(condition);
    }
}
