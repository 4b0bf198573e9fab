/*
 * Checks a SNILS control number by passing the three parts and the control to WorkerRecord.
 */
namespace Core.Holders
{
    public static partial class SnilsChecksum
    {
        public static bool Check(int first, int second, int third, int control) => Workers.WorkerRecord.IsValidSnilsChecksum(first, second, third, control);
    }
}
