/*
 * Handles the open-list command by choosing how to show the list: a custom form type found in
 * ListFormTypes for the entity, a generic ListForm, or a rebuilt open-list process when only an
 * entity name came in. Other commands go to the base handler. The process value may be either an
 * entity name string or a ListParams, and FillCaption takes a missing caption from the entity
 * registry.
 */
namespace FIAS.Client
{
using System;
using System.Reflection;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;


internal class FIASClientCommandUIHandler : DmisClientCommandUIHandler
{
	public override void HandleUiCommand(Process process, ProcessOutput output)
	{
		if (process.CommandName() == "COMMAND_OPEN_LIST")
		{
			string entityName = process.GetValue() as string;
			ListParams listParams = process.GetValue() as ListParams;
			object forceModalValue;
			bool forceModal;
			AdministratorForm owner;
			Type formType = null;

			// With the PLAIN_LIST context the custom form lookup is skipped, so the generic path
			// is taken.
			if ((string)process.GetParam("Context") != "PLAIN_LIST")
			{
				if (entityName == null && listParams != null)
					entityName = listParams.EntityName;

				if (entityName != null && ListFormTypes != null && ListFormTypes.Count > 0)
					formType = (Type)ListFormTypes[entityName];
			}

			if (formType == null)
			{
				// A bare entity name becomes a new open-list process put back as the process
				// value, and no form is shown here.
				if (listParams == null)
				{
					listParams = new ListParams();
					listParams.EntityName = (string)process.GetValue();
					FillCaption(listParams);

					Process openProcess = CommonHelper.CreateOpenListProcess(listParams);
					process.SetValue(openProcess);
				}
				else
				{
					ListForm listForm = new ListForm();
					FillCaption(listParams);
					listForm.ListParams = listParams;

					owner = process.GetArgument("Owner") as AdministratorForm;
					forceModalValue = process.GetParam("ForceModal");
					forceModal = false;
					// ForceModal counts only when it is a boxed bool, and true also makes the list
					// itself modal.
					if (forceModalValue is bool)
					{
						forceModal = (bool)forceModalValue;
						if (forceModal)
							listParams.Modal = true;
					}

					object result = AdministratorClientMainForm.Instance.ShowForm(listForm, owner, forceModal, null, null, null, null, null);
					output.SetResult(process, result);
				}
			}
			else
			{
				forceModalValue = process.GetParam("ForceModal");
				forceModal = false;
				if (forceModalValue is bool)
					forceModal = (bool)forceModalValue;

				owner = process.GetArgument("Owner") as AdministratorForm;
				// The custom form type needs a constructor that takes the entity name and the
				// modal flag.
				AdministratorForm form = (AdministratorForm)Activator.CreateInstance(formType, new object[] { entityName, forceModal });

				if (listParams == null)
				{
					listParams = new ListParams();
					listParams.EntityName = entityName;
				}
				FillCaption(listParams);

				try
				{
					// Sets a public ListParams field by reflection, and if that fails the error is
					// ignored and the form is shown anyway.
					formType.InvokeMember("ListParams", BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetField, null, form, new object[] { listParams });
				}
				catch
				{
				}

				output.SetResult(process, AdministratorClientMainForm.Instance.ShowForm(form, owner, forceModal, null, null, null, null, null));
			}

			process.SetCanceled(false);
		}
		else
		{
			base.HandleUiCommand(process, output);
		}
	}

	private static void FillCaption(ListParams listParams)
	{
		if (string.IsNullOrEmpty(listParams.Caption))
			listParams.Caption = EntityRegistry.GetEntity(listParams.EntityName).Caption;
	}
}
}
