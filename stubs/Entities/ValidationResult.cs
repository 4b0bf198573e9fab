// Stand-in for the vendor framework's validation result: an error of an entity's attribute.
using VCLib.Entities;

namespace ValidationResults
{
    public partial class ValidationResult
    {
        public void AddError(EntityData entity, string attribute, string text)
        {
            Add(entity, attribute, text);
        }
    }
}
