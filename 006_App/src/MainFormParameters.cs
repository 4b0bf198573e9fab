/*
 * Supplies application parameters: three keys, two extra reference detail fields for insurance
 * company and LPU, and filter values taken from the client context.
 */
using System.Collections.Generic;
using System.IO;
using VCLib.Client;

public class MainFormParameters : ParametersHolder
{
	private static readonly ParameterKey CurrentLpu = ParameterKey.Create("CURRENT_LPU");

	private static readonly ParameterKey CurrentInsuranceCompany = ParameterKey.Create("CURRENT_INSURANCE_COMPANY");

	private static readonly ParameterKey CurrentFolder = ParameterKey.Create("CURRENT_FOLDER");

	public override List<Mediator> GetDetailFields(string ReferenceName, string AttributeName)
	{
		// The insurance company and current LPU fields are appended to whatever the base returns,
		// for any reference and attribute name.
		List<Mediator> list = base.GetDetailFields(ReferenceName, AttributeName);
		list.Add(new Mediator(CurrentInsuranceCompany.Code, "Страховая компания", new ReferenceMediator(new ReferenceTypeInfo(EntityTypes.Find("IDES.INSURANCE_COMPANY"))), null));
		list.Add(new Mediator(CurrentLpu.Code, "Текущее ЛПУ", new ReferenceMediator(new ReferenceTypeInfo(EntityTypes.Find("IDES.LPU"))), null));
		return list;
	}

	protected override void LoadFilterValues(Dictionary<string, object> LookupParameters)
	{
		base.LoadFilterValues(LookupParameters);
		// CURRENT_FOLDER is always the entry assembly's directory; the other two keys are set here
		// only when the context returns a non-null object.
		SetParameterValue(CurrentFolder.Code, Path.GetDirectoryName(ClientApplication.GetEntryAssembly().Location));
		if (ClientContext.GetCurrentInsuranceCompany() != null)
		{
			SetParameterValue(CurrentInsuranceCompany.Code, ObjectKey.FromObject(ClientContext.GetCurrentInsuranceCompany()));
		}
		if (ClientContext.GetLpu(ClientContext.GetCurrentUser()) != null)
		{
			SetParameterValue(CurrentLpu.Code, ObjectKey.FromObject(ClientContext.GetLpu(ClientContext.GetCurrentUser())));
		}
	}
}
