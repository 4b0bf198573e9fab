/*
 * A client module that registers no dictionaries and handles no processes. It offers a main-office
 * permission check and two filter lexems that compare records against the key of the current
 * insurance company.
 */
using VCLib.Client;
using GEst.Expression;
using VCLib.Common;
using VCLib.Entities;
using RENVIFEN.Entities;


namespace Ides.Lexems
{
    public partial class ContractSubjectModule : ClientModule
    {
        /// <summary>
        /// True for administrators without any permission check, and otherwise true only with the
        /// MainOfficeClientModule permission.
        /// </summary>
        public static bool IsMainOfficeAvailable() => ModuleManager.IsAdministrator(ModuleManager.CurrentUser) || ModuleManager.CheckPermission(ModuleManager.GetModuleKey("IDES", "MainOfficeClientModule"));
 
    public override void RegisterDictionaries(ItemGroup group, System.Collections.Hashtable parameters)
        {
        }

        public override void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {

        }

        /// <summary>
        /// Builds a lexem over IDES.CONTRACT_SUBJECT_UNIT. With no current company, value stays
        /// null and the condition compares against a null constant.
        /// </summary>
        internal static Lexem SubjectUnitLexem()
        {
            object value = null;

            if (ClientContext.GetCurrentInsuranceCompany() != null)
            {
                value = 
                    ClientContext.GetCurrentInsuranceCompany().Key;
            }

            LexemBuilder builder = new VCLib.Expressions.LexemBuilder();
            builder.Source = "IDES.CONTRACT_SUBJECT_UNIT";
            builder.Path = new Path(new[] { InsurancePolicy.eddb57bb13224479be049d92b8617a9f.Name });
            ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7)builder).__n007135ed76e2e685d5d441b0 = Expression.Equal(new Path(new[] { LexemCodes.__nfa38dfe776e9189ed633b311.Name }), new VCLib.Expressions.ConstantExpression(value));

            return builder;
        }

        /// <summary>
        /// Compares the MainOfficeCodes member to the same company key, or to null when there is no
        /// current company.
        /// </summary>
        internal static Lexem DefaultLexem()
        {
            object value = null;

            if (ClientContext.GetCurrentInsuranceCompany() != null)
            {
                value = 
                    ClientContext.GetCurrentInsuranceCompany().Key;
            }

            return Expression.Equal(MainOfficeCodes.e56022cf5f50456e9c309c53fc3964a0, new VCLib.Expressions.ConstantExpression(value));
        }
    }
}
