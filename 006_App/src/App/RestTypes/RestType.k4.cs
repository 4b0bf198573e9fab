// k4: the attribute keys under which the rest-type form (RestTypes/RestTypeForm) binds its controls.
namespace App.RestTypes
{
   public partial class RestType
   {
      public static readonly Columns.ColumnKey __ne4ecf23d42079ccdf4e2251f = Core.Holders.ColumnKeyProvider.GetColumn("RestTypeEntity");
      public static readonly Columns.ColumnKey __ndac41745f48a56083cadaade = Core.Holders.ColumnKeyProvider.GetColumn("Name");
      public static readonly Columns.ColumnKey __n52a9fb98a5e8abcf82341600 = Core.Holders.ColumnKeyProvider.GetColumn("RestDescription");
   }
}
