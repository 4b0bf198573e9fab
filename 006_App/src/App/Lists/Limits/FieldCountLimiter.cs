/*
 * Limits a list step to three fields after base initialization has filled Fields, setting
 * MaxFieldCount only when fields were trimmed.
 */
namespace App.Lists.Limits
{
    /// <summary>
    /// Ограничивает число полей списка тремя
    /// </summary>
    internal class FieldCountLimiter : ListStepBase
    {
        protected override void Initialize()
        {
            base.Initialize();
            if (Fields.Items.Count > 3)
            {
                Fields.Limit(3);
                MaxFieldCount = 3;
            }
        }
    }
}
