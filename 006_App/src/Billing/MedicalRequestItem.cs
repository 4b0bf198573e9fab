using System.Collections.Generic;
using System.Linq;

namespace Billing
{
    // The names under which the medical act's card reads a case of the act (model names in quotes).
    public partial class MedicalRequestItem
    {
        public static readonly Columns.ColumnKey AmountAttribute = new Columns.ColumnKey("MEEcost");
        public static readonly Columns.ColumnKey ChildAmountAttribute = new Columns.ColumnKey("EKMPcost");
    }
}

namespace Billing
{
    // The names under which the medical expertise module (IdesClient) reads a case of a request (model names in quotes).
    public partial class MedicalRequestItem
    {
        public static readonly Domain.FieldRef PatientCaseVar = new Domain.FieldRef("SchetSluch");
        public static readonly Domain.FieldRef IsMeeVar = new Domain.FieldRef("IsMEE");
        public static readonly Domain.FieldRef IsEkmpVar = new Domain.FieldRef("IsEKMP");

        public App.Billing.Claims.BillingCase PatientCase => SchetSluch;

        /// <summary>The MEE act the case is in, or null.</summary>
        public MedicalActs2.MedicalAct MEEItem => MedicalActMee;

        /// <summary>The EKMP act the case is in, or null.</summary>
        public MedicalActs2.MedicalAct EKMPItem => MedicalActEkmp;

        /// <summary>The medical errors of the case, each with its expertise kind.</summary>
        public List<IdesClient.MedicalErrorsInfo> MedicalErrorsInfoList() => MedicalErrors.Select(e => new IdesClient.MedicalErrorsInfo(e)).ToList();
    }
}
