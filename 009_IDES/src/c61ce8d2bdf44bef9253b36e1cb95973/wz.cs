/*
 * Creates the action processor.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wz
    {
        /// <summary>The handler of schet expertise.</summary>
        internal static ActionProcessing.ActionProcessor cmh()
        {
            // A new processor is made on every call, so none is shared.
            return new ActionProcessing.ActionProcessor();
        }
    }
}
