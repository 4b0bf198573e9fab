using System;
using System.Runtime.Serialization;
using Session = Sessions.Partition;
using Collections2;
using Quantities;
using Identifiers;
using Definitions;
using Persistence;
using ServiceLocator;

namespace Fias.Adm
{
	/// <summary>
	/// Class representing the 'FIAS.ADM_HIERARCHY' entity.
	/// </summary>
	[Serializable]
	public partial class AdmHierarchy : EntityBase
	{
		/// <summary> CTor</summary>
		public AdmHierarchy():base("FIAS.ADM_HIERARCHY")
		{
		}

		/// <summary> CTor</summary>
		/// <param name="DataName">Name of the data object.</param>
		protected AdmHierarchy(string DataName):base(DataName)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="od">Definition of the object.</param>
		/// <param name="apartment">Session to work in.</param>
		/// <param name="pkValue">The PK value for the object to load.</param>
		protected AdmHierarchy(ObjectDefinition od, Session apartment, System.Object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="info">Serialization data.</param>
		/// <param name="context">Serialization context.</param>
		protected AdmHierarchy(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		#region Class Property Declarations

		/// <summary>
		/// Builds the criteria used to load this record by its key within the given session.
		/// </summary>
		protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
		{
			return RowFactory.b01b02ee8a6043d69056fe5780270672(definition, session, key);
		}

		/// <summary>
		/// Builds key criteria from this instance's own state.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			return KeyFactory.b01b02ee8a6043d69056fe5780270672(this.Key);
		}

		/// <summary>
		/// Each getter reads a column by its exact name, so the name must match the mapped column.
		/// The cast must match the column type: IntValue for ID columns, TextValue for code
		/// columns.
		/// </summary>
		public IntValue GetId()
		{
			return (IntValue)this.Record.GetValue("ID");
		}

		public IntValue GetObjectId()
		{
			return (IntValue)this.Record.GetValue("OBJECTID");
		}

		public IntValue GetParentObjectId()
		{
			return (IntValue)this.Record.GetValue("PARENTOBJID");
		}

		public TextValue GetRegionCode()
		{
			return (TextValue)this.Record.GetValue("REGIONCODE");
		}

		public TextValue GetAreaCode()
		{
			return (TextValue)this.Record.GetValue("AREACODE");
		}

		public TextValue GetCityCode()
		{
			return (TextValue)this.Record.GetValue("CITYCODE");
		}

		public TextValue GetPlaceCode()
		{
			return (TextValue)this.Record.GetValue("PLACECODE");
		}

		public TextValue GetPlanCode()
		{
			return (TextValue)this.Record.GetValue("PLANCODE");
		}

		public TextValue GetStreetCode()
		{
			return (TextValue)this.Record.GetValue("STREETCODE");
		}

		#endregion

		#region constructors for specific subclasses

		/// <summary>Instantiates a new AdmHierarchy</summary>
		/// <param name="fetchDependents">if set to true it will also fetch the dependent entities</param>
		/// <param name="session">if not null, the session to work in</param>
		/// <returns>new AdmHierarchy</returns>
		public static AdmHierarchy Open(bool fetchDependents = true, Session session = null)
		{
			// With no session the record is created outside any session. With a session it is
			// created inside it, so its later loads and saves go through that session.
			if (session == null)
			{
				// The cast assumes the lookup by entity name returns an AdmHierarchy. If it
				// returns any other type, the cast throws InvalidCastException.
				return (AdmHierarchy)EntityFinder.abv("FIAS.ADM_HIERARCHY", fetchDependents);
			}
			return (AdmHierarchy)KeyedQueryFactory.abx(session, "FIAS.ADM_HIERARCHY", fetchDependents);
		}

		/// <summary>Finds the AdmHierarchy with the given key.</summary>
		/// <param name="key">The PK value for the object to load.</param>
		/// <param name="session">if not null, the session to work in</param>
		/// <returns>the AdmHierarchy found</returns>
		public static AdmHierarchy OpenByKey(object key, Session session = null)
		{
			// The same session split as Open: a null session looks the key up on its own, and a
			// given session looks it up inside that session.
			if (session == null)
			{
				return (AdmHierarchy)EntityLocator.abz("FIAS.ADM_HIERARCHY", key);
			}
			return (AdmHierarchy)KeyedRecordLookup.acb(session, "FIAS.ADM_HIERARCHY", key);
		}

		#endregion

		/// <summary>
		/// Runs once before the first use of the type and builds one column handle per mapped
		/// column, in the same order the getters read them. A column added to the getters also
		/// needs a handle here.
		/// </summary>
		static AdmHierarchy()
		{
			kz = "ID";
			la = "OBJECTID";
			lb = "PARENTOBJID";
			lc = "REGIONCODE";
			ld = "AREACODE";
			le = "CITYCODE";
			lf = "PLACECODE";
			lg = "PLANCODE";
			effe7f78fe72415e9d404eb3b8a17ace = "STREETCODE";
		}
	}
}
