namespace App.MovementTypes
{
    // The fields that the movement types module fills for a new movement type, under the model's
    // attributes of the same meaning: the direction is the edit type, the entity the movement type entity.
    public partial class MovementType
    {
        public VCLib.Entities.DataValue DirectionField => Record.GetValue("EditType");
        public VCLib.Entities.DataValue EntityNameField => Record.GetValue("MovementTypeEntity");
        public VCLib.Entities.DataValue CaptionField => Record.GetValue("Name");
    }
}
