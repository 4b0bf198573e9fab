// Вспомогательные методы для класса DeletedRoom. Идентификатор класса FIAS.DEL_ROOM.
using System;
using System.Runtime.Serialization;
using System.Security;

using App.Fias.Houses;
using FiasNormDocs;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;


#pragma warning disable 1591

namespace Fias.DeletedRooms
{
    /// <summary>
    /// Объект AR "DEL_ROOM" 
    /// </summary>
    [Serializable]
    public partial class DeletedRoom : EntityBase
    {
        /// <summary>
        /// Parameterless constructor that binds the object to the class identifier "FIAS.DEL_ROOM",
        /// the same string that Create and FindByKey pass to the lookup helpers.
        /// </summary>
        public DeletedRoom() : base("FIAS.DEL_ROOM")
        {
        }

        /// <summary>
        /// This constructor is protected, so only a derived class can supply a class identifier
        /// other than "FIAS.DEL_ROOM"; outside code uses the parameterless form or the static
        /// factories.
        /// </summary>
        protected DeletedRoom(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Hands the definition, session partition and primary key value to the base unchanged,
        /// without checking the key.
        /// </summary>
        protected DeletedRoom(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// The serialization runtime calls this when a stored DeletedRoom is read back, and all
        /// restoring of state is left to the base.
        /// </summary>
        protected DeletedRoom(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Supplies the query the base uses to load a record for a definition, session and key.
        /// RoomCriteriaFactory builds it from the three arguments as they are passed in.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition definition, Session apartment, object key)
        {
            return RoomCriteriaFactory.Create(definition, apartment, key);
        }

        /// <summary>
        /// Builds the query that identifies this instance from whatever Key holds at the time of
        /// the call.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return RoomKeyCriteriaFactory.Create(this.Key);
        }

        /// <summary>
        /// RoomId - RoomID
        /// </summary>
        public GuidValue RoomId { get { return (GuidValue)this.Record.GetValue("RoomID"); } }

        /// <summary>
        /// RoomGuid - RoomGUID
        /// </summary>
        public GuidValue RoomGuid { get { return (GuidValue)this.Record.GetValue("RoomGUID"); } }

        /// <summary>
        /// RegionCode - REGIONCODE
        /// </summary>
        public TextValue RegionCode { get { return (TextValue)this.Record.GetValue("REGIONCODE"); } }

        /// <summary>
        /// FlatNumber - FLATNUMBER
        /// </summary>
        public TextValue FlatNumber { get { return (TextValue)this.Record.GetValue("FLATNUMBER"); } }

        /// <summary>
        /// FlatType - FLATTYPE
        /// </summary>
        public StatusValue FlatType { get { return (StatusValue)this.Record.GetValue("FLATTYPE"); } }

        /// <summary>
        /// RoomNumber - ROOMNUMBER
        /// </summary>
        public TextValue RoomNumber { get { return (TextValue)this.Record.GetValue("ROOMNUMBER"); } }

        /// <summary>
        /// RoomType - ROOMTYPE
        /// </summary>
        public TextValue RoomType { get { return (TextValue)this.Record.GetValue("ROOMTYPE"); } }

        /// <summary>
        /// PostalCode - POSTALCODE
        /// </summary>
        public TextValue PostalCode { get { return (TextValue)this.Record.GetValue("POSTALCODE"); } }

        /// <summary>
        /// UpdateDate - UPDATEDATE
        /// </summary>
        public DateValue UpdateDate { get { return (DateValue)this.Record.GetValue("UPDATEDATE"); } }

        /// <summary>
        /// PrevId - PREVID
        /// </summary>
        public GuidValue PrevId { get { return (GuidValue)this.Record.GetValue("PREVID"); } }

        /// <summary>
        /// NextId - NEXTID
        /// </summary>
        public GuidValue NextId { get { return (GuidValue)this.Record.GetValue("NEXTID"); } }

        /// <summary>
        /// StartDate - StartDate
        /// </summary>
        public DateValue StartDate { get { return (DateValue)this.Record.GetValue("StartDate"); } }

        /// <summary>
        /// EndDate - EndDate
        /// </summary>
        public DateValue EndDate { get { return (DateValue)this.Record.GetValue("EndDate"); } }

        /// <summary>
        /// CadNum - CadNum
        /// </summary>
        public TextValue CadNum { get { return (TextValue)this.Record.GetValue("CadNum"); } }

        /// <summary>
        /// IsDeleted - IsDelete
        /// </summary>
        public FlagValue IsDeleted { get { return (FlagValue)this.Record.GetValue("IsDelete"); } }

        /// <summary>
        /// LiveStatus - LiveStatus
        /// </summary>
        public CodeValue LiveStatus { get { return (CodeValue)this.Record.GetValue("LiveStatus"); } }


        /// <summary>
        /// HouseGuid - HouseGUID
        /// </summary>
        public HouseEntity HouseGuid
        {
            // The raw field value is resolved through ArchiveHelper.GetReference and then cast. A
            // resolved object that is not a HouseEntity makes the cast throw InvalidCastException,
            // and a null reference comes back as null.
            get { return (HouseEntity)ArchiveHelper.GetReference(this.Record.GetValue("HouseGUID")); }
            // The setter stores the entity object itself in the field's Value. A later read passes
            // that value through GetReference again instead of returning the assigned object
            // directly.
            set { this.Record.GetValue("HouseGUID").Value = value; }
        }

        /// <summary>
        /// NormDoc - Normdoc
        /// </summary>
        public NormDoc NormDoc
        {
            // Follows the same resolve-and-cast pattern as HouseGuid, reading the field named
            // "Normdoc" with a lowercase d.
            get { return (NormDoc)ArchiveHelper.GetReference(this.Record.GetValue("Normdoc")); }
            set { this.Record.GetValue("Normdoc").Value = value; }
        }

         /// <summary>
        /// Объект "FIAS.DEL_ROOM"
        /// </summary>
        public static DeletedRoom Create(bool forEdit = true, Session apartment = null)
        {
            // A null session selects the lookup that takes only the class identifier. Any other
            // session sends the request to KeyedQueryFactory together with that session.
            if (apartment == null)
            {
                // forEdit is passed straight through, so calling Create() with its defaults
                // reaches this line with forEdit set to true.
                return (DeletedRoom)EntityFinder.GetForEdit("FIAS.DEL_ROOM", forEdit);
            }
            else
            {
                return (DeletedRoom)KeyedQueryFactory.GetForEdit(apartment, "FIAS.DEL_ROOM", forEdit);
            }
        }

        /// <summary>
        /// Объект "FIAS.DEL_ROOM" по ключу
        /// </summary>
        public static DeletedRoom FindByKey(object key, Session apartment = null)
        {
            // Uses the same split as Create: with no session the lookup is keyed only by class
            // identifier and key.
            if (apartment == null)
            {
                return (DeletedRoom)EntityLocator.GetByKey("FIAS.DEL_ROOM", key);
            }
            else
            {
                // A null result passes the cast and is returned as null, while an object of
                // another type makes the cast throw.
                return (DeletedRoom)KeyedRecordLookup.GetByKey(apartment, "FIAS.DEL_ROOM", key);
            }
        }

        /// <summary>
        /// Runs once before the type is first used and sets each aj field to the record field name
        /// that the matching property reads.
        /// </summary>
        static DeletedRoom()
        {
            ajRoomID = "RoomID";
            ajRoomGUID = "RoomGUID";
            ajREGIONCODE = "REGIONCODE";
            ajFLATNUMBER = "FLATNUMBER";
            ajFLATTYPE = "FLATTYPE";
            ajROOMNUMBER = "ROOMNUMBER";
            ajROOMTYPE = "ROOMTYPE";
            ajPOSTALCODE = "POSTALCODE";
            ajUPDATEDATE = "UPDATEDATE";
            ajPREVID = "PREVID";
            ajNEXTID = "NEXTID";
            ajStartDate = "StartDate";
            ajEndDate = "EndDate";
            ajCadNum = "CadNum";
            // The stored name is "IsDelete", the same string that the IsDeleted property passes to
            // GetValue.
            ajIsDelete = "IsDelete";
            ajLiveStatus = "LiveStatus";
            ajHouseGUID = "HouseGUID";
            ajNormdoc = "Normdoc";
        }
    }
}
#pragma warning restore 1591
