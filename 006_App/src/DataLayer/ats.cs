// DataLayer proxy ats

namespace DataLayer
{
    public static partial class ats
    {
        /// <summary>
        /// Each call returns a fresh TemplateDataForm, never a shared instance.
        /// </summary>
        public static FormTemplates.TemplateDataForm jgv() => new FormTemplates.TemplateDataForm();
    }
}
