/*
 * Extends a user data source with the current insurance company, the current LPU and the current
 * folder as session-level values. GetColumns adds two typed conditions to the list the base
 * returns. FillSessionData writes the matching values into the session after the base has filled
 * its own. The field names are created in the static constructor, so they already exist before
 * either method runs.
 */
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Expressions;

namespace App.Context
{
	public partial class CurrentLpuContext : UserDataSource
	{
		public override List<VCLib.SDProcessing.DataSource.Condition> GetColumns(string allFields, string keyFilter)
		{ 
			List<VCLib.SDProcessing.DataSource.Condition> defConditions = base.GetColumns(allFields, keyFilter);

			defConditions.Add(new VCLib.SDProcessing.DataSource.Condition(CurrentInsuranceCompanyField.ToString(), "Страховая компания", new ConExpr1(new Const(CustomType.FromName("RENVIFEN.INSURANCE_COMPANY"))), null));
			defConditions.Add(new VCLib.SDProcessing.DataSource.Condition(CurrentLpuField.ToString(), "Текущее ЛПУ", new ConExpr1(new Const(CustomType.FromName("RENVIFEN.LPU"))), null));

			return defConditions;
		}

		protected override void FillSessionData(Dictionary<string, object> defConditionValues)
		{
			base.FillSessionData(defConditionValues);
			SetSessionValue(CurrentFolderField.ToString(), SystemInfo.CurrentFolder.Link.Value);
			// The insurance company and the LPU are written only when they are set, so a missing
			// one skips its session value instead of reaching the link conversion.
			if (SystemInfo.CurrentInsuranceCompany != null)
			{
				SetSessionValue(CurrentInsuranceCompanyField.ToString(), SRedCom.DbcLinkToLpu(SystemInfo.CurrentInsuranceCompany));
			}
			if (SystemInfo.CurrentLpu != null)
			{
				SetSessionValue(CurrentLpuField.ToString(), SRedCom.DbcLinkToLpu(SystemInfo.CurrentLpu));
			}
		}

		public CurrentLpuContext()
		{
		}

		static CurrentLpuContext()
		{
			CurrentLpuField = new FieldName("CURRENT_LPU");
			CurrentInsuranceCompanyField = new FieldName("CURRENT_INSURANCE_COMPANY");
			CurrentFolderField = new FieldName("CURRENT_FOLDER");
		}
	}
}
