/*
 * Stores the given code, boxed as an object, in the info's ExecType value.
 */
namespace Core.Holders
{
    public static partial class ExecTypeWriter
    {
        public static void Write(Warranty.ReserveExecute.ReserveExecuteInfo info, object code) => info.ExecType.Value = code;
    }
}
