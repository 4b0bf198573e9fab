/*
 * Maps one record of the address data name in fName to typed accessors for five columns, among
 * them a text form of the address and an Actual flag, and adds static lookups. The constructors
 * and both static methods pass the same name onward. The lookups choose a ServiceLocator helper by
 * whether a session is supplied. No value is kept in this class: each accessor reads the base
 * Record when called.
 */
using Session = Sessions.Partition;
namespace App.Data.FullAddresses
{
    [global::System.SerializableAttribute()]
    public class FullAddress : Persistence.EntityBase
    {
        /// <summary>
        /// The public constructor and both lookups use this name, so they always address the same
        /// mapping.
        /// </summary>
        const string fName = "FIAS.FullADDR";

        public FullAddress()
            : base(fName)
        {
        }
        protected FullAddress(string DataName)
            : base(DataName)
        {
        }
        #region protected FullAddress(ObjectDefinition od, Session apartment, object pkValue)
        protected FullAddress(ObjectDefinition od, Session apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected FullAddress(SerializationInfo info, StreamingContext context)
        /// <summary>
        /// Only the base class has state to restore here, because this class declares no instance
        /// fields.
        /// </summary>
        protected FullAddress(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        protected override QueryResult CreateQuery(
            ObjectDefinition definition, Session session, object key)
        {
            // Loading is delegated entirely: the definition, session and key go to the FullAddress
            // load criteria unchanged.
            return ServiceLocator.FullAddressLoadCriteria.Create(definition, session, key);
        }
        protected override QueryResult CreateIdentityQuery()
        {
            // The identity query is created from the value DeferredTaskQueue.Capture returns for
            // this instance.
            return ServiceLocator.FullAddressOwnCriteria.Create
                (ServiceLocator.DeferredTaskQueue.Capture(this));
        }
		#region public GuidValue AoGuid
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue AoGuid()
		{
			return (GuidValue)this.Record.GetValue("AOGUID");
		}
		#endregion
		#region public TextValue AddrString
		[global::System.Runtime.CompilerServices.SpecialName]
		public TextValue AddrString()
		{
			return (TextValue)this.Record.GetValue("AddrString");
		}
		#endregion
		#region public GuidValue AddrId
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue AddrId()
		{
			// For this data name, AddrID is read as a GuidValue. The cast must match the stored
			// type, or it throws InvalidCastException.
			return (GuidValue)this.Record.GetValue("AddrID");
		}
		#endregion
		#region public GuidValue HouseGuid
		[global::System.Runtime.CompilerServices.SpecialName]
		public GuidValue HouseGuid()
		{
			return (GuidValue)this.Record.GetValue("HouseGuid");
		}
		#endregion
		#region public FlagValue Actual
		[global::System.Runtime.CompilerServices.SpecialName]
		public FlagValue Actual()
		{
			// Actual comes back as a FlagValue rather than a plain bool, so callers get the
			// wrapper type.
			return (FlagValue)this.Record.GetValue("Actual");
		}
		#endregion
        #region public static FullAddress GetFullAddress(bool fill, Session session)
        /// <summary>
        /// Session null selects EntityFinder.Find(fName, fill); otherwise
        /// KeyedQueryFactory.Create(session, fName, fill) is used. fill defaults to true and passes
        /// through unchanged in both branches.
        /// </summary>
        public static FullAddress GetFullAddress(bool fill = true, Session session = null)
        {
			if (session == null)
			{
	            return (FullAddress)ServiceLocator.EntityFinder.Find(fName, fill);
			}
			else
			{
	            return (FullAddress)ServiceLocator.KeyedQueryFactory.Create(session, fName, fill);
			}
        }
        #endregion
        #region public static FullAddress GetFullAddressByKey(object pkValue, Session session)
        /// <summary>
        /// Example: GetFullAddressByKey(key) with no session calls
        /// EntityLocator.Locate("FIAS.FullADDR", key). With a session s, it calls
        /// KeyedRecordLookup.Lookup(s, "FIAS.FullADDR", key).
        /// </summary>
        public static FullAddress GetFullAddressByKey(object pkValue, Session session = null)
        {
			if (session == null)
			{
	            return (FullAddress)ServiceLocator.EntityLocator.Locate(fName, pkValue);
			}
			else
			{
	            return (FullAddress)ServiceLocator.KeyedRecordLookup.Lookup(session, fName, pkValue);
			}
        }
        #endregion
        #region FullADDR field DefValues
        // уникальный идентификатор записи
        static readonly string AoGuidColumn = "AOGUID";
        // Адрес строкой
        static readonly string AddrStringColumn = "AddrString";
        // идентифиатор адресного пространства
        static readonly string AddrIdColumn = "AddrID";
        // фиас дома
        static readonly string HouseGuidColumn = "HouseGuid";
        // Признак актуальности
        static readonly string ActualColumn = "Actual";
        #endregion
    }
}
