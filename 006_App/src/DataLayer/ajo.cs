// DataLayer proxy ajo (c7)

namespace DataLayer
{
    public static partial class ajo
    {
        public static ExceptionConditions.ExceptionConditionForm ijo() => new ExceptionConditions.ExceptionConditionForm();
    }
}
