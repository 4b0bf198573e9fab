/*
 * Records one entry in the history of sums for a direction: the sum, its total, common and
 * personal changes, the edit time, the user, the direction and the contract program. A new entry
 * is stamped with the current local time and user, and its four money columns start at zero. Two
 * further columns, the policy link and the used sum, are filled on request in ComputeFieldValue.
 * Both are looked up from the direction's policy, the contract program and the edit time, so they
 * depend on GetDirection, GetContractProgram and EditDateTime.
 */
using System;
using System.Runtime.Serialization;
using App.Insurance.Directions;
using Amounts;
using Collections2;
using Core.Holders;
using DataModel;
using Dates;
using Definitions;
using Identifiers;
using Insurance.ContractPrograms;
using Insurance5;
using Rules2;
using Sessions;
using Visits;

namespace Directions2
{
	/// <summary>
	/// История изменений сумм по направлению
	/// </summary>
	[Serializable]
	public partial class DirectionSumHistory : EntityBase
	{
		
		/// <summary>
		/// DirectionSumHistory constructor.
		/// </summary>
		public DirectionSumHistory() : 
				base("IDES.DIRECTION_SUM_HISTORY")
		{
		}
		
		/// <summary>
		/// Constructor that takes a DataName as an argument.
		/// </summary>
		protected DirectionSumHistory(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Constructor that takes an od and apartment as an argument.
		/// </summary>
		/// <param name="od">The object definition.</param>
		/// <param name="apartment">The apartment to use for this object.</param>
		protected DirectionSumHistory(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		protected DirectionSumHistory(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Column keys are resolved once per type. policyLinkContractProgramColumn and
		/// usedSumColumn name the two columns that ComputeFieldValue fills.
		/// </summary>
		static DirectionSumHistory()
		{
			directionSumHistoryIdColumn = ColumnKeyProvider.GetColumn("DirectionSumHistoryID");
			sumColumn = ColumnKeyProvider.GetColumn("Sum");
			sumChangeColumn = ColumnKeyProvider.GetColumn("SumChange");
			commonSumChangeColumn = ColumnKeyProvider.GetColumn("CommonSumChange");
			personalSumChangeColumn = ColumnKeyProvider.GetColumn("PersonalSumChange");
			editDateTimeColumn = ColumnKeyProvider.GetColumn("EditDateTime");
			directionColumn = ColumnKeyProvider.GetColumn("Direction");
			usersColumn = ColumnKeyProvider.GetColumn("Users");
			contractProgramColumn = ColumnKeyProvider.GetColumn("ContractProgram");
			policyLinkContractProgramColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
			usedSumColumn = ColumnKeyProvider.GetColumn("UsedSum");
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return DirectionSumHistoryQuery.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return DirectionSumHistoryIdentityQuery.Create(Context.GetIdentity(this));
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue DirectionSumHistoryId()
		{
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionSumHistoryID")));
		}

		/// <summary>
		/// Сумма
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public MoneyValue Sum()
		{
			// Accessors such as this return the column's MoneyValue holder, not a decimal, and
			// InitializeDefaults writes into these holders directly.
			return ((MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Sum")));
		}

		/// <summary>
		/// Изменение суммы
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public MoneyValue SumChange()
		{
			return ((MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumChange")));
		}

		/// <summary>
		/// Изменение общей суммы
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public MoneyValue CommonSumChange()
		{
			return ((MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CommonSumChange")));
		}

		/// <summary>
		/// Изменение персональной суммы
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public MoneyValue PersonalSumChange()
		{
			return ((MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalSumChange")));
		}

		/// <summary>
		/// Дата и время правки
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public DateValue EditDateTime()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EditDateTime")));
		}

		/// <summary>
		/// Направление
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Direction GetDirection()
		{
			return ((Direction)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"))));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetDirection(Direction value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"), value);
		}
		
		/// <summary>
		/// Пользователь
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public UserRecord GetUsers()
		{
			return ((UserRecord)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"))));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetUsers(UserRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
		}
		
		/// <summary>
		/// Договорная программа
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public ContractProgram GetContractProgram()
		{
			return ((ContractProgram)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"))));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetContractProgram(ContractProgram value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
		}

		protected override void InitializeDefaults()
		{
			base.InitializeDefaults();
			// DateTime.Now keeps the time of day and uses local time. This same EditDateTime value
			// is the date passed to both computed-field lookups below.
			DateValueWriter.Write(EditDateTime(), DateTime.Now);
			SetUsers(CurrentUser.Get());
			// All four money columns start at zero, so a new entry with no changes recorded reads
			// as a zero sum and zero deltas.
			MoneyValueWriter.Write(SumChange(), decimal.Zero);
			MoneyValueWriter.Write(CommonSumChange(), decimal.Zero);
			MoneyValueWriter.Write(Sum(), decimal.Zero);
			MoneyValueWriter.Write(PersonalSumChange(), decimal.Zero);
		}

		protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args)
		{
			// Fields are dispatched on their name read as a string. string.Equals is an ordinal,
			// case-sensitive match here, so the names below must match the column names exactly.
			string name = Reader.Read(Names.GetName(field));
			if (string.Equals(name, "PolicyLinkContractProgram"))
			{
				// Finds the policy link for the direction's policy, this entry's contract program
				// and its edit time, and writes whatever Find returns into the field. The return
				// that follows keeps the base from also handling the field.
				ValueWriter.Write(field, Core.Holders.PolicyLinks.Find(DirectionPolicies.GetPolicy(GetDirection()), GetContractProgram(), EditDateTime(), null));
				return;
			}
			if (string.Equals(name, "UsedSum"))
			{
				// The field is flagged as calculated before the attempt, so it stays flagged even
				// when TryCalculate fails. In that case nothing is written and the field keeps
				// whatever value it had.
				FieldStates.SetCalculated(field, true);
				int usedSum;
				if (UsedSums.TryCalculate(DirectionPolicies.GetPolicy(GetDirection()), GetContractProgram(), EditDateTime(), out usedSum, null))
				{
					ValueWriter.Write(field, usedSum);
				}
				return;
			}
			// Every other field name falls through to the base computation.
			base.ComputeFieldValue(field, args);
		}

	}
}
