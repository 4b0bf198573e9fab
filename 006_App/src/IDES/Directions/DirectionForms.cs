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

    /// <summary>A mass direction (IDES.MASS_DIRECTION).</summary>
    public class MassDirectionForm : DictionaryForm
    {
        public MassDirectionForm() : base("Specification", "MakeDate", "IsClosed", "Comment")
        {
        }
    }
}
