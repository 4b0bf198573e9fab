// DataLayer proxy ajo

namespace DataLayer
{
    public static partial class ajo
    {
        /// <summary>
        /// Each call returns a fresh ExceptionConditionForm, never a shared instance.
        /// </summary>
        public static ExceptionConditions.ExceptionConditionForm ijo() => new ExceptionConditions.ExceptionConditionForm();
    }
}
