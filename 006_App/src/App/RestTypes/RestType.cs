// The attribute keys under which the rest-type form (RestTypes/RestTypeForm) binds its controls.
namespace App.RestTypes
{
   public partial class RestType
   {
      public static readonly Columns.ColumnKey __ne4ecf23d42079ccdf4e2251f = new Columns.ColumnDefinition("RestTypeEntity");
      public static readonly Columns.ColumnKey __ndac41745f48a56083cadaade = new Columns.ColumnDefinition("Name");
      public static readonly Columns.ColumnKey __n52a9fb98a5e8abcf82341600 = new Columns.ColumnDefinition("RestDescription");
   }
}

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
