namespace Expertise
{
    public partial class ExpertiseErrorPage
    {
        private static ErrorTypeCatalog errorTypes;

        /// <summary>The expertise errors by code (the MEK errors of the schet expertise).</summary>
        public static object ActMEKs => App.Mappings.ExpertiseErrorMap.Current;

        /// <summary>The expertise errors by code that a medical expertise may report.</summary>
        public static object analyzeCollection => App.Mappings.ExpertiseErrorMap.Current;

        /// <summary>The expertise errors by code, as the taking of a medical expertise item reads them.</summary>
        public static object ErrorTypes => errorTypes ?? (errorTypes = new ErrorTypeCatalog());

        private sealed class ErrorTypeCatalog : VCLib.Entities.AbstractClasses.EntityKeyCollectionProvider<string, faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey>
        {
            public ErrorTypeCatalog()
            {
                SourceName = "IDES.EXPERTISE_ERROR";
            }

            protected override string GetFormatedKey(faf64a1ea75e4fc1b21fadb4f15c127f.ColumnKey error)
            {
                return error;
            }
        }
    }
}
