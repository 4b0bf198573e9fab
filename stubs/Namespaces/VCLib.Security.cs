// Stand-in for the vendor framework's namespace VCLib.Security: the files name it in their using lines;
// none of its types is called.
namespace VCLib.Security
{
}
