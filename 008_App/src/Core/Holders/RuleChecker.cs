namespace Core.Holders
{
    public static partial class RuleChecker
    {
        /// <summary>Whether the value holds something (the rule of a required name).</summary>
        public static bool Check(global::VCLib.Entities.DataValue value) => !value.IsEmpty;
    }
}
