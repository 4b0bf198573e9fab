/*
 * Models a unit under a contract subject, stored under the RENVIFEN.CONTRACT_SUBJECT_UNIT data
 * name, with a description, a personal tariff, links to a contract subject, contractor, insurance
 * company, user, base examination contract and sum rest, plus several detail lists. Instances come
 * from GetInstance or GetInstanceByKey, which switch to a partition-bound factory when a partition
 * is given. InitializeDefaults fills a new unit from the session and creates its own SumRest.
 * GetRequiredAttributes and Validate take part in validation; Validate rejects a second new unit
 * for the same contractor in the session's insurance company under one contract subject.
 */
namespace App.ContractSubjects
{
	using System;
	using Acts;
	using Amounts;
	using App.RestTypes;
	using Collections2;
	using Contractors2;
	using global::Contracts.Subjects;
	using Core.Holders;
	using Definitions;
	using Identifiers;
	using Insurance5;
	using Insurance6;
	using Lpu.Contracts;
	using Persistence;
	using Quantities;
	using Sessions;
	using SumRestModels;
	using __n03c00bd52382089bf71981a9;
	using a3169876081748a99e817335213d3c27;
	using b99438ccb4d24f9fa9e06ee8a1abfd69;
	using e316718afea1432f9464ccc6145b4e15;
	using ee0618dded5d47d79da14572450c5230;

	/// <summary>
	/// Подразделения по договорам ТФОМС
	/// </summary>
	[Serializable]
	public partial class ContractSubjectUnit : PersistentObject
	{
		#region Property Names constants

		public const string ContractSubjectUnitIDPropertyName = "ContractSubjectUnitID";
		public const string SpecificationPropertyName = "Specification";
		public const string PersonalContractTariffPropertyName = "PersonalContractTariff";
		public const string ContractSubjectPropertyName = "ContractSubject";
		public const string ContractorPropertyName = "Contractor";
		public const string InsuranceCompanyPropertyName = "InsuranceCompany";
		public const string UsersPropertyName = "Users";
		public const string BaseExaminationContractPropertyName = "BaseExaminationContract";
		public const string SumRestPropertyName = "SumRest";
		public const string MapContractProgramsPropertyName = "MapContractPrograms";
		public const string ContractSubjectLinkLpuContractsPropertyName = "ContractSubjectLinkLpuContracts";

		public const string PolicysPropertyName = "Policys";

		public const string InsurerPolicysPropertyName = "InsurerPolicys";

		public const string ContractProgramsPropertyName = "ContractPrograms";

		#endregion

		public IdValue GetContractSubjectUnitId()
		{
			return (IdValue)objectProperties[ContractSubjectUnitIDPropertyName];
		}

		/// <summary>
		/// Описание
		/// </summary>
		public TextValue GetSpecification()
		{
			return (TextValue)objectProperties[SpecificationPropertyName];
		}

		public MoneyValue GetPersonalContractTariff()
		{
			return (MoneyValue)objectProperties[PersonalContractTariffPropertyName];
		}

		/// <summary>
		/// Проект договора
		/// </summary>
		public ContractSubject GetContractSubject()
		{
			return (ContractSubject)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractSubjectPropertyName]).Master;
		}

		/// <summary>
		/// Assigning Master swaps the linked object inside the existing holder; the holder itself
		/// stays in objectProperties.
		/// </summary>
		public void SetContractSubject(ContractSubject value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractSubjectPropertyName]).Master = value;
		}

		public Contractor GetContractor()
		{
			return (Contractor)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractorPropertyName]).Master;
		}

		public void SetContractor(Contractor value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractorPropertyName]).Master = value;
		}

		public InsuranceCompany GetInsuranceCompany()
		{
			return (InsuranceCompany)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[InsuranceCompanyPropertyName]).Master;
		}

		public void SetInsuranceCompany(InsuranceCompany value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[InsuranceCompanyPropertyName]).Master = value;
		}

		public UserRecord GetUsers()
		{
			return (UserRecord)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[UsersPropertyName]).Master;
		}

		public void SetUsers(UserRecord value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[UsersPropertyName]).Master = value;
		}

		public LpuContract GetBaseExaminationContract()
		{
			return (LpuContract)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[BaseExaminationContractPropertyName]).Master;
		}

		public void SetBaseExaminationContract(LpuContract value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[BaseExaminationContractPropertyName]).Master = value;
		}

		public SumRest GetSumRest()
		{
			return (SumRest)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[SumRestPropertyName]).Master;
		}

		public void SetSumRest(SumRest value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[SumRestPropertyName]).Master = value;
		}

		/// <summary>
		/// Привязки программ
		/// </summary>
		public DetailList GetMapContractPrograms()
		{
			return (DetailList)objectProperties[MapContractProgramsPropertyName];
		}

		public DetailList GetContractSubjectLinkLpuContracts()
		{
			return (DetailList)objectProperties[ContractSubjectLinkLpuContractsPropertyName];
		}

		/// <summary>
		/// Направленные на ТФОМС полисы
		/// </summary>
		public DetailList GetPolicys()
		{
			return (DetailList)objectProperties[PolicysPropertyName];
		}

		/// <summary>
		/// Направленные к страховой полисы
		/// </summary>
		public DetailList GetInsurerPolicys()
		{
			return (DetailList)objectProperties[InsurerPolicysPropertyName];
		}

		/// <summary>
		/// Договорные расценки
		/// </summary>
		public DetailList GetContractPrograms()
		{
			return (DetailList)objectProperties[ContractProgramsPropertyName];
		}

		#region .ctor, factory methods

		/// <summary>
		/// Without a partition the unit is made by ObjectFactory; with one, ContextFactory makes it
		/// inside that partition. initialize is passed through unchanged in both cases.
		/// </summary>
		public static ContractSubjectUnit GetInstance(bool initialize = true, Partition dataSpace = null)
		{
			if (dataSpace == null)
			{
				return (ContractSubjectUnit)ObjectFactory.Create("RENVIFEN.CONTRACT_SUBJECT_UNIT", initialize);
			}
			return (ContractSubjectUnit)ContextFactory.Create(dataSpace, "RENVIFEN.CONTRACT_SUBJECT_UNIT", initialize);
		}

		/// <summary>
		/// Loads a saved unit by key, through SessionFactory when no partition is given or
		/// ContextSessionFactory within the given one; the cast throws if the record under that key
		/// is of another type.
		/// </summary>
		public static ContractSubjectUnit GetInstanceByKey(object id, Partition dataSpace = null)
		{
			if (dataSpace == null)
			{
				return (ContractSubjectUnit)SessionFactory.GetByKey("RENVIFEN.CONTRACT_SUBJECT_UNIT", id);
			}
			return (ContractSubjectUnit)ContextSessionFactory.GetByKey(dataSpace, "RENVIFEN.CONTRACT_SUBJECT_UNIT", id);
		}

		public ContractSubjectUnit()
			: base("RENVIFEN.CONTRACT_SUBJECT_UNIT")
		{
		}

		protected ContractSubjectUnit(string DataName)
			: base(DataName)
		{
		}

		protected ContractSubjectUnit(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ContractSubjectUnit(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Overriden methods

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
			// Insurance company and user are taken from the current session; Validate compares
			// against the same session insurance company.
			SetInsuranceCompany(Session.GetSessionInsuranceCompany());
			SetUsers(Session.GetSessionUser());
			// The SumRest must be set before the next line, because GetSumRest reads it back from
			// the map; it is created in this unit's Apartment with initialization on.
			SetSumRest((SumRest)ContextFactory.Create(Apartment, "RENVIFEN.SUM_REST", true));
			// The rest type is loaded by key from the same Apartment, the key being the entity
			// type of RENVIFEN.CONTRACT_SUBJECT_UNIT from BufferHolder converted to int.
			GetSumRest().SetRestType((RestType)ContextSessionFactory.GetByKey(Apartment, "RENVIFEN.REST_TYPE", Convert.ToInt32(BufferHolder.GetEntityType("RENVIFEN.CONTRACT_SUBJECT_UNIT"))));
			GetPersonalContractTariff().Value = 24.46m;
		}

		/// <summary>
		/// Возвращает набор обязательные к заполнению атрибутов объекта
		/// </summary>
		/// <param name="ctx">Контекст проверки</param>
		/// <returns>Набор атрибутов</returns>
		public override AttributeSet GetRequiredAttributes(AttributeRequest ctx)
		{
			// Only a ValidationContext gets the two extra paths; any other request returns the
			// base set unchanged.
			AttributeSet attributes = base.GetRequiredAttributes(ctx);
			if (ctx is ValidationContext)
			{
				// Each path starts at this unit's contract subject, goes through that subject's
				// contractSubjectUnitsKey and ends at the insurance company here, or at the
				// contractor in the next line.
				attributes.AddNewAnd(new ColumnPath(new ColumnKey[] { contractSubjectName, ContractSubject.contractSubjectUnitsKey, insuranceCompanyName }));
				attributes.AddNewAnd(new ColumnPath(new ColumnKey[] { contractSubjectName, ContractSubject.contractSubjectUnitsKey, contractorName }));
			}
			return attributes;
		}

		protected override ValidationResult Validate(ValidationContext ctx)
		{
			ValidationResult cr = base.Validate(ctx);
			// Only new units that already have a contractor are checked; saved units and units
			// with no contractor skip the loop.
			if (IsNew() && GetContractor() != null)
			{
				// Scans every unit of the same contract subject, as returned by
				// ContractSubjectUnits.ByContractSubjectID.
				foreach (ContractSubjectUnit csu in ContractSubjectUnits.ByContractSubjectID(GetContractSubject()))
				{
					// A clash needs another unit, not this one, with the same contractor and an
					// insurance company equal to the session's. Example: a saved unit has
					// contractor X and company S; a new unit for X made in a session of company S
					// fails, one made in a session of company T passes.
					if (!Object.Equals(csu, this) &&
						Object.Equals(csu.GetContractor(), GetContractor()) &&
						Object.Equals(csu.GetInsuranceCompany(), Session.GetSessionInsuranceCompany()))
					{
						// The error is tied to the contractor column, and break stops at the first
						// clash so only one error is added.
						cr.AddError(this, contractorName,
							"Поддоговор с данным подразделением в вашем филиале уже существует");
						break;
					}
				}
			}
			return cr;
		}

		#endregion

		/// <summary>
		/// Resolves each column key once per type from its property name; GetRequiredAttributes and
		/// Validate rely on contractSubjectName, insuranceCompanyName and contractorName set here.
		/// </summary>
		static ContractSubjectUnit()
		{
			contractSubjectUnitIdName = ColumnKeyProvider.GetColumn(ContractSubjectUnitIDPropertyName);
			specificationName = ColumnKeyProvider.GetColumn(SpecificationPropertyName);
			personalContractTariffName = ColumnKeyProvider.GetColumn(PersonalContractTariffPropertyName);
			contractSubjectName = ColumnKeyProvider.GetColumn(ContractSubjectPropertyName);
			contractorName = ColumnKeyProvider.GetColumn(ContractorPropertyName);
			insuranceCompanyName = ColumnKeyProvider.GetColumn(InsuranceCompanyPropertyName);
			usersName = ColumnKeyProvider.GetColumn(UsersPropertyName);
			baseExaminationContractName = ColumnKeyProvider.GetColumn(BaseExaminationContractPropertyName);
			sumRestName = ColumnKeyProvider.GetColumn(SumRestPropertyName);
			mapContractProgramsName = ColumnKeyProvider.GetColumn(MapContractProgramsPropertyName);
			contractSubjectLinkLpuContractsName = ColumnKeyProvider.GetColumn(ContractSubjectLinkLpuContractsPropertyName);
			policysName = ColumnKeyProvider.GetColumn(PolicysPropertyName);
			insurerPolicysName = ColumnKeyProvider.GetColumn(InsurerPolicysPropertyName);
			contractProgramsName = ColumnKeyProvider.GetColumn(ContractProgramsPropertyName);
		}
	}
}
