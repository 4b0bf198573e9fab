using System;
using VCLib.Entities;

namespace IDES.Server.Resolver
{
    internal partial class LexemResolver
    {
        /// <summary>The criterion the resolver checks.</summary>
        private CriteriaItem criteria;

        /// <summary>The criterion's condition, read as an expression over a case.</summary>
        private AttributeKey condition;

        /// <summary>The lexem criterion, whose error the resolver reports.</summary>
        public CriteriaLexems.CriteriaItemLexem Node => criteria as CriteriaLexems.CriteriaItemLexem;

        /// <summary>The lexem criterion (its Error is the expertise error it reports).</summary>
        public CriteriaLexems.CriteriaItemLexem Lexem => Node;

        /// <summary>The expertise error the criterion reports (LEXEM_ERROR_DESC gives its code).</summary>
        public ExpertiseError LexemType => Node?.ExpertiseError;

        /// <summary>The code of the expertise error the criterion reports.</summary>
        public string Medical_Expertise => Node?.ExpertiseError?.Code.ToString();

        /// <summary>The text of the attributes a criterion (its condition) or a parameter value names.</summary>
        private static object GetESAttributesString(object source)
        {
            if (source is CriteriaLexems.CriteriaItemLexem lexem)
                return lexem.Condition.ToString();
            if (source is CriteriaItemCodes.CriteriaItemCode code)
                return code.Source.ToString();
            return source is DataValue value ? value.ToString() : Convert.ToString(source);
        }
    }
}
