// The expertise error of a lexem criterion under the names the 009_IDES expertise workers give it.
namespace CriteriaLexems
{
    public partial class CriteriaItemLexem
    {
        /// <summary>The expertise error the criterion reports when its condition holds.</summary>
        public ExpertiseErrors.ExpertiseError Error => ExpertiseError;

        /// <summary>The code of the expertise error the criterion reports.</summary>
        public Quantities.TextValue Schet_Act_Id => ExpertiseError?.Code;
    }
}
