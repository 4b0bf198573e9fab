/*
 * Builds an insurance form page whose detail fields are the base set plus two lookup-backed fields
 * for the insurance company and the current LPU. Its filter is pre-filled with a session-derived
 * folder value, and with the current insurance company and LPU when their providers return them. A
 * static constructor reads the three setting keys that both methods resolve into field names.
 */
using System.Collections.Generic;
using FormModels.FieldModels;
using FormServices;

namespace PatientInsuranceForms
{
    public partial class InsuranceFormPage : DynamicForm
    {
        public override List<InsuranceFormField> GetDetailFields(string name, string dialog)
        {
            List<InsuranceFormField> l = FormFieldBuilder.BuildBase(this, name, dialog);
            l.Add (FormFieldFactory.Create ( FieldNameResolver.Resolve(InsuranceCompanyKey) , "Страховая компания" , FieldValueWrapper.Wrap (ConfigLookup.Lookup (ResourceKeys.Get ("IDES.INSURANCE_COMPANY"))), null) );
            l.Add(FormFieldFactory.Create(FieldNameResolver.Resolve(CurrentLpuKey), "Текущее ЛПУ", FieldValueWrapper.Wrap(ConfigLookup.Lookup(ResourceKeys.Get("IDES.LPU"))), null)); 
            return l;
        }

        protected override void LoadFilterValues(Dictionary<string, object> data)
        {
        	FormBinder.Bind(this, data);
            FormDataWriter.Fill (this, FieldNameResolver.Resolve(CurrentFolderKey), StringResolver.Resolve(SessionKeyProvider.GetKey(SessionContext.GetCurrent())));
            // Each optional field is filled only when its provider returns non-null, and the
            // provider is then called a second time to get the value.
            if ( CurrentInsuranceCompanyProvider.GetInsuranceCompany() != null)
                FormDataWriter.Fill(this, FieldNameResolver.Resolve(InsuranceCompanyKey), ValueConverter.ToText(CurrentInsuranceCompanyProvider.GetInsuranceCompany()));
            if(LpuProvider.GetLpu(ContextProvider.GetContext()) != null)
                FormDataWriter.Fill(this, FieldNameResolver.Resolve(CurrentLpuKey), ValueConverter.ToText(LpuProvider.GetLpu(ContextProvider.GetContext())));
        }

        public InsuranceFormPage()
        {
        }

        /// <summary>
        /// The language runs this before any instance is created, so the keys are set before either
        /// method reads them.
        /// </summary>
        static InsuranceFormPage()
        {
            CurrentLpuKey = AppSettings.GetKey("CURRENT_LPU");
            InsuranceCompanyKey = AppSettings.GetKey("CURRENT_INSURANCE_COMPANY");
            CurrentFolderKey = AppSettings.GetKey("CURRENT_FOLDER");
        }
    }
}
