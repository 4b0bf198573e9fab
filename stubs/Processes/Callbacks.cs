// Stand-in for the vendor framework's callbacks: a step called for an item with its parameters,
// answering a result.
namespace Callbacks
{
    public delegate TResult FillCallback<TItem, TParameters, TResult>(TItem item, TParameters parameters);
}
