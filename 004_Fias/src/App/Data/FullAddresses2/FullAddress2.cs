/*
 * Ties one record of the data name in fName to typed accessors for seven columns. GUID columns sit
 * beside integer ones (AOID, AddrID, HouseID), together with the address text and an Actual flag.
 * The constructors and both static lookups pass the same name onward. The lookups select a
 * ServiceLocator helper by whether a session is given. Each accessor reads the base Record on
 * every call and casts the result to the type declared for it.
 */
using Session = Sessions.Partition;
namespace App.Data.FullAddresses2
{
    [global::System.SerializableAttribute()]
    public class FullAddress2 : Persistence.EntityBase
    {
        /// <summary>
        /// This data name is separate from the FullAddress mapping, so the same column names here
        /// can carry different value types.
        /// </summary>
        const string fName = "FIAS.FullADDR2";

        public FullAddress2()
            : base(fName)
        {
        }
        protected FullAddress2(string DataName)
            : base(DataName)
        {
        }
        #region protected FullAddress2(ObjectDefinition od, Session apartment, object pkValue)
        protected FullAddress2(ObjectDefinition od, Session apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected FullAddress2(SerializationInfo info, StreamingContext context)
        /// <summary>
        /// Passes the serialization data to the base unchanged; this class adds no instance fields.
        /// </summary>
        protected FullAddress2(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        protected override QueryResult CreateQuery(
            ObjectDefinition definition, Session session, object key)
        {
            return ServiceLocator.FullAddress2LoadCriteria.Create(definition, session, key);
        }
        protected override QueryResult CreateIdentityQuery()
        {
            // The identity query is built from what DeferredTaskQueue.Capture returns for this
            // instance.
            return ServiceLocator.FullAddress2OwnCriteria.Create
                (ServiceLocator.DeferredTaskQueue.Capture(this));
        }
		#region public GuidValue AoGuid
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue AoGuid()
		{
			return (GuidValue)this.Record.GetValue("AOGUID");
		}
		#endregion
		#region public IntValue AoId
		[global::System.Runtime.CompilerServices.SpecialName]
		public IntValue AoId()
		{
			// AOID is cast to IntValue, and a stored value of any other type makes the cast throw.
			return (IntValue)this.Record.GetValue("AOID");
		}
		#endregion
		#region public TextValue AddrString
		[global::System.Runtime.CompilerServices.SpecialName]
		public TextValue AddrString()
		{
			return (TextValue)this.Record.GetValue("AddrString");
		}
		#endregion
		#region public IntValue AddrId
		[global::System.Runtime.CompilerServices.SpecialName]
		public IntValue AddrId()
		{
			// Here AddrID is read as an IntValue, while FullAddress reads the same column name as
			// a GuidValue. Each class must match the type its own data name stores.
			return (IntValue)this.Record.GetValue("AddrID");
		}
		#endregion
		#region public GuidValue HouseGuid
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue HouseGuid()
		{
			return (GuidValue)this.Record.GetValue("HouseGuid");
		}
		#endregion
		#region public IntValue HouseId
		[global::System.Runtime.CompilerServices.SpecialName]
		public IntValue HouseId()
		{
			return (IntValue)this.Record.GetValue("HouseID");
		}
		#endregion
		#region public FlagValue Actual
		[global::System.Runtime.CompilerServices.SpecialName]
		public FlagValue Actual()
		{
			return (FlagValue)this.Record.GetValue("Actual");
		}
		#endregion
        #region public static FullAddress2 GetFullAddress2(bool fill, Session session)
        /// <summary>
        /// Session null selects EntityFinder.Find(fName, fill); otherwise
        /// KeyedQueryFactory.Create(session, fName, fill) is used. fill defaults to true and is
        /// passed through unchanged in both branches.
        /// </summary>
        public static FullAddress2 GetFullAddress2(bool fill = true, Session session = null)
        {
			if (session == null)
			{
	            return (FullAddress2)ServiceLocator.EntityFinder.Find(fName, fill);
			}
			else
			{
	            return (FullAddress2)ServiceLocator.KeyedQueryFactory.Create(session, fName, fill);
			}
        }
        #endregion
        #region public static FullAddress2 GetFullAddress2ByKey(object pkValue, Session session)
        /// <summary>
        /// Example: GetFullAddress2ByKey(key) with no session calls
        /// EntityLocator.Locate("FIAS.FullADDR2", key). With a session s, it calls
        /// KeyedRecordLookup.Lookup(s, "FIAS.FullADDR2", key), and the cast throws if another type
        /// comes back.
        /// </summary>
        public static FullAddress2 GetFullAddress2ByKey(object pkValue, Session session = null)
        {
			if (session == null)
			{
	            return (FullAddress2)ServiceLocator.EntityLocator.Locate(fName, pkValue);
			}
			else
			{
	            return (FullAddress2)ServiceLocator.KeyedRecordLookup.Lookup(session, fName, pkValue);
			}
        }
        #endregion
        #region FullADDR2 field DefValues
        // уникальный идентификатор записи
        static readonly string AoGuidColumn = "AOGUID";
        /// <summary>
        /// This holds the same column name that AoId reads as a literal, so a rename has to change
        /// both.
        /// </summary>
        static readonly string AoIdColumn = "AOID";
        // Адрес строкой
        static readonly string AddrStringColumn = "AddrString";
        // идентифиатор адресного пространства
        static readonly string AddrIdColumn = "AddrID";
        // фиас дома
        static readonly string HouseGuidColumn = "HouseGuid";
        /// <summary>
        /// This holds the same column name that HouseId reads as a literal, so a rename has to
        /// change both.
        /// </summary>
        static readonly string HouseIdColumn = "HouseID";
        // Признак актуальности
        static readonly string ActualColumn = "Actual";
        #endregion
    }
}
