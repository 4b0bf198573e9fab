/*
 * Stores one insured person's sum entry for a program. It links a PolicyLinkContractProgram record
 * to a policy and a contract program. Each getter reads the column's value holder from the
 * entity's record by column name: the link getter passes it through Converter.ToEntity to return
 * an entity, while the ID getter only casts it. Each setter writes the new value into that same
 * holder through ValueWriter. The static constructor resolves column keys using the same names the
 * getters pass as strings.
 */
namespace PersonalSums {
	using System;
	using System.Runtime.Serialization;
	using Core.Holders;
		
		/// <summary>
		/// Страховая сумма застрахованного по программе 
		/// </summary>
		[Serializable]
		public partial class PersonalSumProgram : Persistence.PersistentObject {
			/// <summary>
			/// Binds the entity to the "RENVIFEN.PERSONAL_SUM_PROGRAM" definition; the link class
			/// loads and creates its children under this same name.
			/// </summary>
			public PersonalSumProgram() : base("RENVIFEN.PERSONAL_SUM_PROGRAM") {
			}
			
			/// <summary>
			/// Lets a derived type bind to a definition name other than the default one.
			/// </summary>
			protected PersonalSumProgram(string DataName): base(DataName) {
			}
			
			/// <summary>
			/// Used when an existing record is materialised from a definition, a partition and its
			/// primary key value.
			/// </summary>
			protected PersonalSumProgram(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) {
			}
			
			/// <summary>
			/// Deserialization constructor required by [Serializable]; it hands the stored state to
			/// the base class.
			/// </summary>
			protected PersonalSumProgram(SerializationInfo info, StreamingContext context): base(info, context) {
			}
			
			protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object pkValue) {
				// Loading by key is delegated to PersonalSumProgramLoader with the same
				// definition, partition and key.
				return PersonalSumProgramLoader.Create(definition, partition, pkValue);
			}
			
			protected override Collections2.QueryResult CreateIdentityQuery() {
				// The identity query is built from the identity that Context holds for this
				// instance.
				return PersonalSumProgramQuery.Create(Context.GetIdentity(this));
			}
			
			public Identifiers.IdValue PersonalSumProgramId() {
				// A direct cast, so a value of any other type in this column throws
				// InvalidCastException.
				return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalSumProgramID");
			}
			
			public global::PolicyLinks.PolicyLinkContractProgram PolicyLinkContract() {
				// Reference columns go through Converter.ToEntity, unlike the ID getter, which
				// casts the stored holder directly.
				return (global::PolicyLinks.PolicyLinkContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractProgram"));
			}
			
			public void PolicyLinkContract(global::PolicyLinks.PolicyLinkContractProgram value) {
				// The value is written into the holder the record returns for the column, not
				// assigned to a field.
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PolicyLinkContractProgram"), value);
			}
			
			public Policies.Policy2 LinkedPolicy() {
				return (Policies.Policy2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"));
			}
			
			public void LinkedPolicy(Policies.Policy2 value) {
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"), value);
			}
			
			public Insurance.ContractPrograms.ContractProgram LinkedContractProgram() {
				return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"));
			}
			
			public void LinkedContractProgram(Insurance.ContractPrograms.ContractProgram value) {
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
			}
			
			/// <summary>
			/// Runs once before the type's first use; these keys must use the same names the
			/// accessors pass as strings.
			/// </summary>
			static PersonalSumProgram() {
				PersonalSumProgramIdColumn = ColumnKeyProvider.GetColumn("PersonalSumProgramID");
				PolicyLinkContractProgramColumn = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
				PolicyColumn = ColumnKeyProvider.GetColumn("Policy");
				ContractProgramColumn = ColumnKeyProvider.GetColumn("ContractProgram");
			}
		}
}
