/*
 * Gives typed access to one record of IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY, built on
 * DataModel.EntityBase. Scalar columns such as Amount, EffectiveDate and SoftPersonalSum are read
 * straight from the record. Reference columns such as Policy and ContractProgram go through
 * Converter.ecv on read and ValueWriter.ego on write. Two collection columns are read as
 * Acts.__n6dd83a1ec8cacde950e9d00f. The static Open and OpenByKey pick a factory depending on
 * whether a partition is given, and column keys are resolved once in the static constructor.
 */
namespace Policy
{
	/// <summary>
	/// Сущность История связок по договорам по программам страхования (Колллекция ПЕРСОНАЛЬНЫЕ СУММЫ ПО ПРОГРАММАМ СТРАХОВАНИЯ)
	/// </summary>
	[System.Serializable]
	public partial class PolicyLinkContractProgramHistory : DataModel.EntityBase
	{
		/// <summary>
		/// Конструктор сущности История связок по договорам по программам страхования (Колллекция ПЕРСОНАЛЬНЫЕ СУММЫ ПО ПРОГРАММАМ СТРАХОВАНИЯ)
		/// </summary>
		public PolicyLinkContractProgramHistory(): 
				base("IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY")
		{
		}
		/// <summary>
		/// Lets a derived class supply its own data name instead of the fixed entity name.
		/// </summary>
		protected PolicyLinkContractProgramHistory(string DataName): base(DataName)
		{
		}
		/// <summary>
		/// Binds to a row identified by the definition, partition and primary-key value, all passed
		/// to the base unchanged.
		/// </summary>
		protected PolicyLinkContractProgramHistory(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}
		protected PolicyLinkContractProgramHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Both query builders delegate to Core.Holders (anr here, ans below). The identity query
		/// uses this object's identity from Context.GetIdentity rather than a passed key.
		/// </summary>
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
		{
			return Core.Holders.anr.c6d04d55cd7c403a86cc8a524ac4b5c8(definition, partition, key);
		}
		
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.ans.c6d04d55cd7c403a86cc8a524ac4b5c8(Core.Holders.Context.GetIdentity(this));
		}
		/// <summary>
		/// Идентификатор записи об изменении
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue HistoryId()
		{
			// HistoryID is typed Identifiers2.IdValue, while PolicyLinkContractProgramID below is
			// Identifiers.IdValue, so the two identifiers are different types.
			return (Identifiers2.IdValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "HistoryID");
		}

		
		/// <summary>
		/// Идентификатор записи из соединения ASSIGNMENT:POLASSIGN с лицом, в соединении ASSIGNMENT:POLASSIGN 
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue PolicyLinkContractProgramId()
		{
			return (Identifiers.IdValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyLinkContractProgramID");
		}

		
		/// <summary>
		/// Сумма
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Amounts.MoneyValue Amount()
		{
			// Amount is cast to Amounts.MoneyValue; like the other scalar readers it takes the
			// column value as is, with no converter step.
			return (Amounts.MoneyValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Amount");
		}

		
		/// <summary>
		/// Дата начала действия
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue EffectiveDate()
		{
			return (Dates.DateValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EffectiveDate");
		}

		
		/// <summary>
		/// Мягкая сумма страхования (0 – жесткая, 1 – мягкая)
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Flags.BoolValue SoftPersonalSum()
		{
			return (Flags.BoolValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SoftPersonalSum");
		}

		
		/// <summary>
		/// Расчетная сумма выплаты
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public ActCatalog.CodeValue UsedSum()
		{
			// UsedSum is read as ActCatalog.CodeValue, a different type from the MoneyValue
			// returned by Amount.
			return (ActCatalog.CodeValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "UsedSum");
		}

		
		/// <summary>
		/// Договор страхования
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Policies.Policy2 Policy()
		{
			// Reference readers differ from scalar ones: the raw column value is first passed
			// through Converter.ecv, and only its result is cast, here to Policies.Policy2.
			return (Policies.Policy2)Core.Holders.Converter.ecv(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetPolicy(Policies.Policy2 value)
		{
			// The setter does not replace the column value; it fetches the current column value
			// and passes it, together with the new value, to ValueWriter.ego.
			Core.Holders.ValueWriter.ego(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy"), value);
		}

		
		/// <summary>
		/// Программа страхования
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Insurance.ContractPrograms.ContractProgram ContractProgram()
		{
			// Same read path as Policy: Converter.ecv first, then a cast to the ContractProgram
			// type.
			return (Insurance.ContractPrograms.ContractProgram)Core.Holders.Converter.ecv(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetContractProgram(Insurance.ContractPrograms.ContractProgram value)
		{
			// Writes follow the same path as SetPolicy, keyed by the column name ContractProgram.
			Core.Holders.ValueWriter.ego(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram"), value);
		}

		
		/// <summary>
		/// Тип записи на изменение
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public ChangeKinds.ChangeKind ChangeType()
		{
			// ChangeType, Changeset and SumRest all use the same ecv read and ego write pair as
			// Policy, each under its own column name.
			return (ChangeKinds.ChangeKind)Core.Holders.Converter.ecv(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChangeType"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetChangeType(ChangeKinds.ChangeKind value)
		{
			Core.Holders.ValueWriter.ego(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChangeType"), value);
		}

		
		/// <summary>
		/// ASSIGNMENT:POLASSIGN
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public __n2682d9fcac1f5f305fc6f322.ChangesetValue Changeset()
		{
			return (__n2682d9fcac1f5f305fc6f322.ChangesetValue)Core.Holders.Converter.ecv(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Changeset"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetChangeset(__n2682d9fcac1f5f305fc6f322.ChangesetValue value)
		{
			Core.Holders.ValueWriter.ego(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Changeset"), value);
		}

		
		/// <summary>
		/// Соединение для получения страховой суммы
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public SumRestModels.SumRest SumRest()
		{
			return (SumRestModels.SumRest)Core.Holders.Converter.ecv(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetSumRest(SumRestModels.SumRest value)
		{
			Core.Holders.ValueWriter.ego(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumRest"), value);
		}

		
		[System.Runtime.CompilerServices.SpecialName]
		public Acts.__n6dd83a1ec8cacde950e9d00f PolicyAmountHistorys()
		{
			// This collection column is cast through object straight from the record, without the
			// Converter.ecv step used by the reference readers.
			return (Acts.__n6dd83a1ec8cacde950e9d00f)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PolicyAmountHistorys");
		}

		
		/// <summary>
		/// ASSIGNMENT:POLASSIGN
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Acts.__n6dd83a1ec8cacde950e9d00f PersonalSumPrograms()
		{
			// Uses the same collection type as PolicyAmountHistorys and is read the same way, only
			// under the column name PersonalSumPrograms.
			return (Acts.__n6dd83a1ec8cacde950e9d00f)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PersonalSumPrograms");
		}

		
		
		/// <summary>
		/// flag is passed unchanged to whichever factory is chosen. For example, Open() with no
		/// arguments becomes ObjectFactory.efa with the entity name and true.
		/// </summary>
		public static PolicyLinkContractProgramHistory Open(bool flag = true, Sessions.Partition partition = null)
		{
			// The cast to object makes this a reference comparison, so any overloaded == on
			// Partition is bypassed.
			if ((object)partition == null)
			{
				return (PolicyLinkContractProgramHistory)
					(object)Core.Holders.ObjectFactory.efa("IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", flag);
			}

			// With a partition, creation goes through ContextFactory.eie bound to that partition.
			// This entity name literal must stay identical to the one passed to the base
			// constructor.
			return (PolicyLinkContractProgramHistory)
				(object)Core.Holders.ContextFactory.eie(partition, "IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", flag);
		}
		
		/// <summary>
		/// OpenByKey(42) with no partition resolves to SessionFactory.eig with the entity name and
		/// 42; the key is passed on as an object with no check here.
		/// </summary>
		public static PolicyLinkContractProgramHistory OpenByKey(object key, Sessions.Partition partition = null)
		{
			if ((object)partition == null)
			{
				return (PolicyLinkContractProgramHistory)
					(object)Core.Holders.SessionFactory.eig("IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", key);
			}

			// Given a partition, the lookup goes through ContextSessionFactory.eii scoped to it,
			// with the same entity name and key.
			return (PolicyLinkContractProgramHistory)
				(object)Core.Holders.ContextSessionFactory.eii(partition, "IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", key);
		}
		
		protected override void ResetChanges()
		{
			// Passes this object through Core.Holders.ant and hands the result, with false, to
			// Core.Holders.rl.egy.
			Core.Holders.rl.egy(Core.Holders.ant.f6f0cef458f148278556a0d6a2584d5d(this), false);
		}

		/// <summary>
		/// Runs once before the type is first used and resolves all thirteen column keys, including
		/// the reference and collection columns.
		/// </summary>
		static PolicyLinkContractProgramHistory()
		{
			// These names must match the strings used by the readers and setters, which look
			// values up by name rather than through these keys.
			dhl = Core.Holders.ColumnKeyProvider.GetColumn("HistoryID");
			dhm = Core.Holders.ColumnKeyProvider.GetColumn("PolicyLinkContractProgramID");
			ef550973aedd46b4bedae6153009c4d1 = Core.Holders.ColumnKeyProvider.GetColumn("Amount");
			dhn = Core.Holders.ColumnKeyProvider.GetColumn("EffectiveDate");
			dho = Core.Holders.ColumnKeyProvider.GetColumn("SoftPersonalSum");
			dhp = Core.Holders.ColumnKeyProvider.GetColumn("UsedSum");
			dhq = Core.Holders.ColumnKeyProvider.GetColumn("Policy");
			da245b3eec07420abee99e63edfd6826 = Core.Holders.ColumnKeyProvider.GetColumn("ContractProgram");
			dhr = Core.Holders.ColumnKeyProvider.GetColumn("ChangeType");
			dhs = Core.Holders.ColumnKeyProvider.GetColumn("Changeset");
			dht = Core.Holders.ColumnKeyProvider.GetColumn("SumRest");
			f2378f00cfc74192a70db3c73c505c42 = Core.Holders.ColumnKeyProvider.GetColumn("PolicyAmountHistorys");
			dhu = Core.Holders.ColumnKeyProvider.GetColumn("PersonalSumPrograms");
		}
	}
}
