/*
 * Returns the LastName or FirstName text value of an Insured; a null insured throws.
 */
namespace Core.Holders
{
    public static partial class InsuredFields
    {
        public static global::Quantities.TextValue LastNameOf(Insurance2.Insured insured) => insured.LastName;

        public static global::Quantities.TextValue FirstNameOf(Insurance2.Insured insured) => insured.FirstName;
    }
}
