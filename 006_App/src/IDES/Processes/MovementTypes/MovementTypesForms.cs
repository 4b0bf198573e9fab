using Ides.Dictionaries;

namespace Ides.Processes.MovementTypes
{
    /// <summary>Movement type (IDES.MOVEMENT_TYPE): the movement type form.</summary>
    public class MovementTypeEditForm : global::MovementTypes.MovementTypeForm
    {
    }

    /// <summary>Rest type (IDES.REST_TYPE): the rest type form.</summary>
    public class RestTypeEditForm : RestTypes.RestTypeForm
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
