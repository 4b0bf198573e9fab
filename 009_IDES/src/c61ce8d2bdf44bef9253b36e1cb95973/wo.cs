/*
 * Creates the server operation that expires reserves.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wo
    {
        /// <summary>The handler of reserve expiry.</summary>
        internal static Reserve.Operations.ExpireReserveServerOperation cll()
        {
            // A new operation object is made on every call; none is kept.
            return new Reserve.Operations.ExpireReserveServerOperation();
        }
    }
}
