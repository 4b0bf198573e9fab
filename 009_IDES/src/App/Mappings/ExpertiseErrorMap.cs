/*
 * Maps the RENVIFEN.EXPERTISE_ERROR source into a string-keyed collection of ExpertiseError
 * records and publishes itself through the static Instance. It selects five error columns on top
 * of the base columns.
 */
namespace App.Mappings
{
	using VCLib.Entities.AbstractClasses;
	using	VCLib.Expressions;
    using VCLib.Tools;

	public partial class ExpertiseErrorMap : EntityKeyCollectionProvider<string, ExpertiseError>
	{
        public ExpertiseErrorMap()
        {
			SourceName = "RENVIFEN.EXPERTISE_ERROR";
			ProviderKeyBuilder.Initialize(this, "");
			// ResolverRunner reads this static to look up errors, so constructing another map
			// replaces it.
			Instance = this;
		}

		protected override SqlQuery BuildColumns()
		{
			var result = base.BuildColumns();
			result.Add(ExpertiseError.ERROR_CODE);
			result.Add(ExpertiseError.PROBABLY);
			result.Add(ExpertiseError.SERIAL_NUMBER);
			result.Add(ExpertiseError.IS_DEFECT);
			result.Add(ExpertiseError.IDENTIFICATION_NUMBER);
			return result;
		}
		
		protected override string GetFormatedKey(ExpertiseError key)
		{
		    // Keys are formatted the same way ResolverRunner formats lexem error descriptions
		    // before calling Find, so the two match.
		    return StringTools.XmlValid(StaticTools.NullToEmptyString(key));
		}
	}
}
