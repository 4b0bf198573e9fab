namespace Core.Holders
{
    public static partial class AttributeValues
    {
        /// <summary>The value of the case's attribute: the stored value, or what the case's rule computes for a calculated one.</summary>
        public static object GetValue(App.Billing.Claims.BillingCase sluch, global::Columns.ColumnKey column) => sluch.GetCalculatedValue(column.Name);

        /// <summary>The value of the entity's attribute: the stored value, or what the entity's rule computes for a calculated one.</summary>
        public static object Read(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column) => entity.GetCalculatedValue(column.Name);
    }
}
