namespace App.MovementTypes
{
    // The attributes under which the movement type form binds its controls.
    public partial class MovementType
    {
        public static readonly Columns.ColumnKey fed2fff7b5d246ee80653147b703e061 = new Columns.ColumnKey("MovementTypeEntity");
        public static readonly Columns.ColumnKey f0024aaf49c14f508e4b19f57db15c5e = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey __nbf4fff00260727d69b2c64ca = new Columns.ColumnKey("MovementDescription");
        public static readonly Columns.ColumnKey __n7e09656f31c3e3f9f5bfaf3f = new Columns.ColumnKey("MovementInitiationEntitys");
        public static readonly Columns.ColumnKey __n50145b0752dff739a4746e9e = new Columns.ColumnKey("EditType");
    }
}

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
