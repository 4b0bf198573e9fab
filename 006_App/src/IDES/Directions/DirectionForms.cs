using Ides.Dictionaries;

namespace Ides.Directions
{
    /// <summary>The record of a direction's execution (IDES.RESERVE_EXECUTE_INFO).</summary>
    public class ReserveExecuteInfoForm : DictionaryForm
    {
        public ReserveExecuteInfoForm() : base("Direction", "ExecType", "MakeDate", "Comment")
        {
        }
    }
}
