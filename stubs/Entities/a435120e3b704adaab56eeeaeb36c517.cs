// Stand-in for the vendor's base of plain models (an obfuscated namespace): the base class of the
// FIAS part's base model; nothing of it is called.
namespace a435120e3b704adaab56eeeaeb36c517
{
    public partial class e2e311d8a75a4a33b1df85e89be5687f
    {
    }
}
