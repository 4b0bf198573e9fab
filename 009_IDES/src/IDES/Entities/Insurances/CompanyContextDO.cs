using System.Linq;

namespace IDES.Entities.Insurances
{
    /// <summary>The company context of the server: the insurance company it operates as.</summary>
    public static partial class CompanyContextDO
    {
        private static Insurance6.InsuranceCompany operational;

        /// <summary>
        /// The insurance company the server operates as: the one set here, else the first stored
        /// company that belongs to a main insurance company (IDES.MAIN_INSURANCE_COMPANY), else null.
        /// </summary>
        public static Insurance6.InsuranceCompany OperationalInsuranceCompany
        {
            get
            {
                if (operational != null)
                    return operational;
                Definitions.EntityDefinition companies = Definitions.EntityDefinition.Get("IDES.INSURANCE_COMPANY");
                return companies == null ? null : VCLib.Entities.DataStore.Current
                    .Select(companies, row => row.Get("MainInsuranceCompany") != null)
                    .OfType<Insurance6.InsuranceCompany>().FirstOrDefault();
            }
            set { operational = value; }
        }
    }
}
