/*
 * Maps a contract with a legal entity onto a persisted record. Its columns (Stoped, JurContractID,
 * Contractor, Users, ContractSubjects) are read and written through value holders looked up by
 * column name. A new record defaults to not stopped and to the current user. During validation the
 * contract attaches the requirements of its subject records to the ContractSubjects column.
 * Validate then runs the base checks and passes the same result on to the subject validation, so
 * both sets of errors end up in one result.
 */
using System;
using System.Runtime.Serialization;
using Acts;
using Collections2;
using Contractors2;
using Core.Holders;
using Definitions;
using Flags;
using Identifiers;
using Insurance5;
using Outcomes;
using Persistence;
using Requests;
using Requirements;
using Sessions;
using Validation;

namespace Contracts3
{
	/// <summary>
	/// Договор с юридическим лицом
	/// </summary>
	[Serializable]
	public partial class JurContract : PersistentObject
	{
		
		/// <summary>
		/// JurContract constructor.
		/// </summary>
		public JurContract() : 
				base("IDES.JUR_CONTRACT")
		{
		}
		
		/// <summary>
		/// Constructor that takes a DataName as an argument.
		/// </summary>
		protected JurContract(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Constructor that takes an od and apartment as an argument.
		/// </summary>
		/// <param name="od">The object definition.</param>
		/// <param name="apartment">The apartment to use for this object.</param>
		protected JurContract(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		protected JurContract(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Resolves each column key once per type, before any instance member runs.
		/// contractSubjectsColumn is the key that GetRequiredAttributes and Validate use, so it
		/// must stay in step with the ContractSubjects column name.
		/// </summary>
		static JurContract()
		{
			stopedColumn = ColumnKeyProvider.GetColumn("Stoped");
			jurContractIdColumn = ColumnKeyProvider.GetColumn("JurContractID");
			contractorColumn = ColumnKeyProvider.GetColumn("Contractor");
			usersColumn = ColumnKeyProvider.GetColumn("Users");
			contractSubjectsColumn = ColumnKeyProvider.GetColumn("ContractSubjects");
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return JurContractQuery.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return JurContractIdentityQuery.Create(Context.GetIdentity(this));
		}

		/// <summary>
		/// Прекратил свое действие
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public BoolValue IsStopped()
		{
			// Returns the column's value holder, not a plain bool, which is what lets
			// InitializeDefaults write false into it in place.
			return ((BoolValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Stoped")));
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue GetJurContractId()
		{
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "JurContractID")));
		}

		/// <summary>
		/// Контрагент, с которым заключен договор
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Contractor GetContractor()
		{
			return ((Contractor)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"))));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetContractor(Contractor value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Contractor"), value);
		}
		
		/// <summary>
		/// Ассоциированный пользователь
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
		/// Предметы договора
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public EntityList GetContractSubjects()
		{
			return ((EntityList)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjects")));
		}

		protected override void InitializeDefaults()
		{
			// Base defaults are applied first, so the two writes below take precedence over
			// anything the base sets for these columns.
			base.InitializeDefaults();
			BoolValueWriter.Write(IsStopped(), false);
			SetUsers(CurrentUser.Get());
		}
		
		public override AttributeSet GetRequiredAttributes(AttributeRequest request)
		{
			AttributeSet attributes = base.GetRequiredAttributes(request);
			if (((object)request is ValidationContext))
			{
				// Only a ValidationContext request gets this step. The requirements computed for a
				// select-all query over the IDES.CONTRACT_SUBJECT definition are appended to the
				// ContractSubjects entry, which is the column Validate later checks.
				RequirementLists.Append(Core.Holders.AttributeSets.GetEntry(attributes, contractSubjectsColumn), RequirementQueries.GetRequired(((QueryResult)(DefinitionQueries.SelectAll(BufferHolder.GetDefinition("IDES.CONTRACT_SUBJECT")))), request));
			}
			return attributes;
		}
		
		protected override ValidationResult Validate(ValidationContext context)
		{
			ValidationResult result = base.Validate(context);
			// Subject checks add into the result returned by the base call, so the base call must
			// stay first to provide the result passed in here.
			SubjectValidation.Validate(this, context, contractSubjectsColumn, result);
			return result;
		}
	}
}
