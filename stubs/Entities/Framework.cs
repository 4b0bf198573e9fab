// Stand-in for the vendor framework's components (namespace Framework): the base of the object
// types that a program adds to the model.
namespace Framework
{
    public abstract partial class ComponentBase
    {
    }
}
