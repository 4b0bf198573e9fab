using Ides.Dictionaries;

namespace Ides.Processes.MovementTypes
{
    /// <summary>Movement type (IDES.MOVEMENT_TYPE).</summary>
    public class MovementTypeEditForm : DictionaryForm
    {
    }

    /// <summary>Rest type (IDES.REST_TYPE).</summary>
    public class RestTypeEditForm : DictionaryForm
    {
    }

    /// <summary>Rule of a movement's initiation (IDES.MOVEMENT_INITIATION_ENTITY).</summary>
    public class MovementInitiationEntityEditForm : DictionaryForm
    {
    }

    /// <summary>Sum movement rule (IDES.SUM_MOVEMENT_RULE).</summary>
    public class SumMovementRuleEditForm : PathEditing.PathEditorForm
    {
    }
}
