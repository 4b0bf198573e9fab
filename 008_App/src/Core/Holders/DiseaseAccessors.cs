/*
 * Thin accessors that return a disease's McbCode, EndCode and Name text values; none of them
 * guards against a null disease.
 */
namespace Core.Holders
{
    public static partial class DiseaseAccessors
    {
        public static global::Quantities.TextValue Code(Diseases.Disease disease) => disease.McbCode();

        public static global::Quantities.TextValue EndCode(Diseases.Disease disease) => disease.EndCode();

        public static global::Quantities.TextValue Name(Diseases.Disease disease) => disease.Name();
    }
}
