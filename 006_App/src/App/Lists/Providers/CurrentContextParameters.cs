/*
 * Extends the base parameter provider with current-context parameters. The keys for the current
 * LPU, insurance company and folder are created once in the static constructor. The insurance
 * company and LPU are offered as entity-typed parameters, and ApplyContext fills their values from
 * the client context.
 */
using System.Collections.Generic;

namespace App.Lists.Providers
{
    /// <summary>
    /// Параметры текущего контекста: страховая компания, ЛПУ и папка
    /// </summary>
    public partial class CurrentContextParameters : ParameterProviderBase
    {
        static CurrentContextParameters()
        {
            currentLpuKey = ParameterKey.Create("CURRENT_LPU");
            currentInsuranceCompanyKey = ParameterKey.Create("CURRENT_INSURANCE_COMPANY");
            currentFolderKey = ParameterKey.Create("CURRENT_FOLDER");
        }

        public override List<ParameterItem> GetParameters(string entityName, string context)
        {
            List<ParameterItem> parameters = base.GetParameters(entityName, context);
            // Only the insurance company and LPU are added to the list. The folder key gets a
            // value in ApplyContext but has no entry here.
            parameters.Add(new ParameterItem(currentInsuranceCompanyKey.ToString(), "Страховая компания", new EntityParameterType(EntityMetadata.GetByName("IDES.INSURANCE_COMPANY").EntityType), null));
            parameters.Add(new ParameterItem(currentLpuKey.ToString(), "Текущее ЛПУ", new EntityParameterType(EntityMetadata.GetByName("IDES.LPU").EntityType), null));
            return parameters;
        }

        protected override void ApplyContext(Dictionary<string, object> context)
        {
            base.ApplyContext(context);
            SetParameterValue(currentFolderKey.ToString(), ClientContext.Instance.CurrentFolder.Key());
            // The insurance company and the user's LPU are only set when present, while the folder
            // value is always set.
            if (ClientContext.InsuranceCompany != null)
            {
                SetParameterValue(currentInsuranceCompanyKey.ToString(), ClientContext.InsuranceCompany.Key());
            }
            if (ClientContext.CurrentUser.Lpu != null)
            {
                SetParameterValue(currentLpuKey.ToString(), ClientContext.CurrentUser.Lpu.Key());
            }
        }
    }
}
