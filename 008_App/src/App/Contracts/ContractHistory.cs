/*
 * Maps records of the RENVIFEN.JUR_CONTRACT_HISTORY entity onto a serializable class built on
 * DataModel.EntityBase. Field values live in the inherited Properties bag under string keys, and
 * the typed getters and setters only cast values to and from that bag. The static Open and
 * OpenByKey factories create or load instances in the default session or in a given partition. The
 * query overrides hand lookups to the ORMap expression builder.
 */
namespace App.Contracts
{
	using System;
	using VCSoft.VCLib.SDProcessing.EntityDataObject;
	using VCSoft.VCLib.SDProcessing.Apartments.ORMapping;
	using VCSoft.VCLib.SDProcessing.ORMapping;
	using VCSoft.VCLib.SDProcessing.ObjectQuery;
	
	[Serializable()]
	public class ContractHistory: DataModel.EntityBase
	{
	
		/// <summary>
		/// Only this constructor is public and fixes the entity name; the protected ones pass
		/// another data name, a definition with partition and key, or serialization data straight
		/// to the base.
		/// </summary>
		public ContractHistory(): base("RENVIFEN.JUR_CONTRACT_HISTORY")
		{
		}
		
		protected ContractHistory(string DataName): base(DataName)
		{
		}
		
		protected ContractHistory(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue): base(od,apartment,pkValue )
		{
		}
	
		/// <summary>
		/// Lets the base rebuild the entity's state from SerializationInfo when a Serializable
		/// instance is deserialized.
		/// </summary>
		protected ContractHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Builds the lookup for a single object whose identifier is by, within the given
		/// definition and partition.
		/// </summary>
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object by)
		{
			return this.ORMap.Expressions.ObjectID(od,apartment,by);
		}
	
		/// <summary>
		/// Builds the query that matches this record by the primary key of its own definition,
		/// this.OD.
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return this.ORMap.Expressions.PrimaryKeyFilter(this.OD);
		}
	
	
		#region Explicit Properties
		#region JUR_CONTRACT_HISTORY_ID
		public Identifiers2.IdValue GetHistoryId()
		{
			// The key string must match historyIdColumn below; a value of another type in the bag
			// makes this cast throw InvalidCastException.
			return (Identifiers2.IdValue) Properties["HistoryID"];
		}
		#endregion
		#region STOPPED
		/// <summary>
		/// HistoryID, Stoped, JurContractID and ContractSubjects have getters only, so this class
		/// gives no way to assign them.
		/// </summary>
		public Flags.BoolValue GetStoped()
		{
			return (Flags.BoolValue) Properties["Stoped"];
		}
		#endregion
		#region JUR_CONTRACT_ID
		public Identifiers.IdValue GetJurContractId()
		{
			return (Identifiers.IdValue) Properties["JurContractID"];
		}
		#endregion
		#region REF_CHANGESET
		/// <summary>
		/// Changeset, ChangeType, Contractor and Users are read and written through the same
		/// Properties keys, so a get returns what the matching set stored.
		/// </summary>
		public ChangesetValue GetChangeset()
		{
			return ((ChangesetValue)(Properties["Changeset"]));
		}

		public void SetChangeset(ChangesetValue value)
		{
			Properties["Changeset"] = value;
		}
		#endregion
		#region REF_JUR_CONTRACT_CHANGE_TYPE
		public ChangeKinds.ChangeKind GetChangeType()
		{
			return ((ChangeKinds.ChangeKind)(Properties["ChangeType"]));
		}

		public void SetChangeType(ChangeKinds.ChangeKind value)
		{
			Properties["ChangeType"] = value;
		}
		#endregion
		#region CONTRACTOR
		public Contractors2.Contractor GetContractor()
		{
			return ((Contractors2.Contractor)(Properties["Contractor"]));
		}

		public void SetContractor(Contractors2.Contractor value)
		{
			Properties["Contractor"] = value;
		}
		#endregion
		#region USER
		public Insurance5.UserRecord GetUsers()
		{
			return ((Insurance5.UserRecord)(Properties["Users"]));
		}

		public void SetUsers(Insurance5.UserRecord value)
		{
			Properties["Users"] = value;
		}
		#endregion
		#region CONTRACT_SUBJECT
		public Acts.ContractSubjectCollection GetContractSubjects()
		{
			return (Acts.ContractSubjectCollection)(Properties["ContractSubjects"]);
		}
		#endregion
		#endregion
	
		/// <summary>
		/// Creates a new record, or returns one through the base lookup, for the
		/// RENVIFEN.JUR_CONTRACT_HISTORY entity; f is passed straight to the base call. With no
		/// apartment the default session is used, otherwise the record is bound to the given one.
		/// </summary>
		public static ContractHistory Open(bool f=true, Sessions.Partition apartment=null)
		{
		    if (apartment==null) return (ContractHistory) DataModel.EntityBase.getData("RENVIFEN.JUR_CONTRACT_HISTORY", f);
		    return (ContractHistory)DataModel.EntityBase.getDataInApartment(apartment, "RENVIFEN.JUR_CONTRACT_HISTORY", f);
		}
		
		/// <summary>
		/// Mirrors Open: f is the key value passed to the base lookup, and a null apartment selects
		/// the default session.
		/// </summary>
		public static ContractHistory OpenByKey(object f, Sessions.Partition apartment=null)
		{
		    if (apartment==null) return (ContractHistory) DataModel.EntityBase.getDataByID("RENVIFEN.JUR_CONTRACT_HISTORY", f);
		    return (ContractHistory)DataModel.EntityBase.getDataByIDInApartment(apartment, "RENVIFEN.JUR_CONTRACT_HISTORY", f);
		}
		
		protected override void ResetChanges()
		{
				// The reset sets the inherited security model to SM.Unclasified_data and changes
				// no other state here.
				base.SecurityModel=SM.Unclasified_data;
		}

		#region For Properties created by Creation Entities
			/// <summary>
			/// These names repeat the Properties keys used by the accessors above, so renaming a
			/// key means changing both places.
			/// </summary>
			public static PropertyDescriptor historyIdColumn  = new PropertyDescriptor("HistoryID");
			public static PropertyDescriptor stopedColumn  = new PropertyDescriptor("Stoped");
			public static PropertyDescriptor jurContractIdColumn  = new PropertyDescriptor("JurContractID");
			public static PropertyDescriptor changesetColumn  = new PropertyDescriptor("Changeset");
			public static PropertyDescriptor changeTypeColumn  = new PropertyDescriptor("ChangeType");
			public static PropertyDescriptor contractorColumn  = new PropertyDescriptor("Contractor");
			public static PropertyDescriptor usersColumn  = new PropertyDescriptor("Users");
			public static PropertyDescriptor contractSubjectsColumn  = new PropertyDescriptor("ContractSubjects");
		#endregion
	}
}
