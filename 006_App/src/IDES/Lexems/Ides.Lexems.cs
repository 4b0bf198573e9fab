using VCLib.Client;
using GEst.Expression;
using VCLib.Common;
using VCLib.Entities;
using RENVIFEN.Entities;


namespace Ides.Lexems
{
    public partial class ContractSubjectModule : ClientModule
    {
        public static bool IsMainOfficeAvailable() => DataLayer.xq.hhn() || DataLayer.ahd.idn(DataLayer.ahc.idl("IDES", "MainOfficeClientModule"));
 
    public override void RegisterDictionaries(ItemGroup group, System.Collections.Hashtable parameters)
        {
        }

        public override void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {

        }

        internal static Lexem SubjectUnitLexem()
        {
            object value = null;

            if (DataLayer.agj.icc() != null)
            {
                value = 
                    DataLayer.ScaleMode.ebdfe4d5e4054a18a4ef6d200d1bf411(
                        DataLayer.agj.icc()
                    );
            }

            LexemBuilder builder = DataLayer.qx.gqs();
            DataLayer.Singleton344.gqu(builder, "IDES.CONTRACT_SUBJECT_UNIT");
            DataLayer.qz.gqw(builder, DataLayer.pv.goc(InsurancePolicy.eddb57bb13224479be049d92b8617a9f));
            ((b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7)builder).__n007135ed76e2e685d5d441b0 = DataLayer.ql.gpo(DataLayer.pv.goc(LexemCodes.__nfa38dfe776e9189ed633b311), DataLayer.qk.gpm(value));

            return builder;
        }

        internal static Lexem DefaultLexem()
        {
            object value = null;

            if (DataLayer.agj.icc() != null)
            {
                value = 
                    DataLayer.ScaleMode.ebdfe4d5e4054a18a4ef6d200d1bf411(
                        DataLayer.agj.icc()
                    );
            }

            return DataLayer.ql.gpo(MainOfficeCodes.e56022cf5f50456e9c309c53fc3964a0, DataLayer.qk.gpm(value));
        }
    }
}
