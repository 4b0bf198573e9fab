// Stand-in for the vendor framework's namespace VCLib.Entities.PreparedData.ParameterValues: the files name it in their using lines;
// none of its types is called.
namespace VCLib.Entities.PreparedData.ParameterValues
{
}
