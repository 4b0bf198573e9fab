namespace App.RestTypes
{
    // The fields that the movement types module fills for a new rest type, under the model's attributes
    // of the same meaning: the entity is the rest type entity.
    public partial class RestType
    {
        public VCLib.Entities.DataValue EntityNameField => Record.GetValue("RestTypeEntity");
        public VCLib.Entities.DataValue CaptionField => Record.GetValue("Name");
    }
}
