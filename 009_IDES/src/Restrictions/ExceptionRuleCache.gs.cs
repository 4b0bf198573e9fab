namespace Restrictions
{
    public partial class ExceptionRuleCache
    {
        private static ExceptionRuleCache instance;

        /// <summary>The cache of the exception rules (made at first use).</summary>
        public static ExceptionRuleCache Instance => instance ?? (instance = new ExceptionRuleCache());
    }
}
