/*
 * Records a change of a contract sum as an entity under RENVIFEN.LPU_CONTRACT_UNIT_HISTORY: the
 * sum, the change, when it was made, the ContractSubjectLinkLpuContract it belongs to and the
 * user. Values sit in objectProperties under the PropertyName constants, and both links are map
 * holders whose Master carries the linked object. A new entry is stamped with the current session
 * time and user in InitializeDefaults, while Sum and SumChange are not set there.
 */
using System;
using System.Resources;
using System.Runtime.Remoting;
using VCLib.Common;
using VCLib.Expressions;
using Amounts;
using Collections2;
using ContractSubjectLinks;
using Core.Holders;
using DataModel;
using Dates;
using Definitions;
using Identifiers;
using Insurance5;
using Sessions;
namespace App.LpuContracts
{
	/// <summary>
	/// История изменения сумм договоров
	/// </summary>
	[Serializable]
	public partial class LpuContractUnitHistory : EntityBase
	{
		#region Property Names constants

		public const string LpuContractUnitHistoryIDPropertyName = "LpuContractUnitHistoryID";
		public const string SumPropertyName = "Sum";
		public const string SumChangePropertyName = "SumChange";
		public const string EditDateTimePropertyName = "EditDateTime";
		public const string ContractSubjectLinkLpuContractPropertyName = "ContractSubjectLinkLpuContract";
		public const string UsersPropertyName = "Users";

		#endregion

		public IdValue GetLpuContractUnitHistoryId()
		{
			return (IdValue)objectProperties[LpuContractUnitHistoryIDPropertyName];
		}

		public MoneyValue GetSum()
		{
			return (MoneyValue)objectProperties[SumPropertyName];
		}

		public MoneyValue GetSumChange()
		{
			return (MoneyValue)objectProperties[SumChangePropertyName];
		}

		/// <summary>
		/// Время изменения
		/// </summary>
		public DateValue GetEditDateTime()
		{
			return (DateValue)objectProperties[EditDateTimePropertyName];
		}

		public ContractSubjectLinkLpuContract GetContractSubjectLinkLpuContract()
		{
			// This link's holder is keyed by IObjectWithBigintKey, unlike the int-keyed Users link
			// below, so each cast must match the holder type stored under its key or it throws.
			return (ContractSubjectLinkLpuContract)((TwoKeyBaseMap<IObjectWithBigintKey>)objectProperties[ContractSubjectLinkLpuContractPropertyName]).Master;
		}

		public void SetContractSubjectLinkLpuContract(ContractSubjectLinkLpuContract value)
		{
			((TwoKeyBaseMap<IObjectWithBigintKey>)objectProperties[ContractSubjectLinkLpuContractPropertyName]).Master = value;
		}

		public UserRecord GetUsers()
		{
			return (UserRecord)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[UsersPropertyName]).Master;
		}

		public void SetUsers(UserRecord value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[UsersPropertyName]).Master = value;
		}

		public LpuContractUnitHistory()
			: base("RENVIFEN.LPU_CONTRACT_UNIT_HISTORY")
		{
		}

		protected LpuContractUnitHistory(string DataName)
			: base(DataName)
		{
		}

		protected LpuContractUnitHistory(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected LpuContractUnitHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Both queries are built by Db.Ctx.LpuUserIDExpr, the same builder the contract subject
		/// classes use; the identity form takes only ObjectDef.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object by)
		{
			return Db.Ctx.LpuUserIDExpr(od, apartment, by);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return Db.Ctx.LpuUserIDExpr(ObjectDef);
		}

		protected override void InitializeDefaults()
		{
			base.InitializeDefaults();
			// Keeps the full session time, not just the date; set after the base defaults so these
			// values replace any they set.
			GetEditDateTime().Value = Session.Now;
			SetUsers(Session.GetSessionUser());
		}

		/// <summary>
		/// Resolves column keys once per type from the property-name constants.
		/// </summary>
		static LpuContractUnitHistory()
		{
			lpuContractUnitHistoryIdName = ColumnKeyProvider.GetColumn(LpuContractUnitHistoryIDPropertyName);
			sumName = ColumnKeyProvider.GetColumn(SumPropertyName);
			sumChangeName = ColumnKeyProvider.GetColumn(SumChangePropertyName);
			editDateTimeName = ColumnKeyProvider.GetColumn(EditDateTimePropertyName);
			contractSubjectLinkLpuContractName = ColumnKeyProvider.GetColumn(ContractSubjectLinkLpuContractPropertyName);
			usersName = ColumnKeyProvider.GetColumn(UsersPropertyName);
		}
	}
}
