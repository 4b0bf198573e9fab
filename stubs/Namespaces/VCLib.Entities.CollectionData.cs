// Stand-in for the vendor framework's namespace VCLib.Entities.CollectionData: the files name it in their using lines;
// none of its types is called.
namespace VCLib.Entities.CollectionData
{
}
