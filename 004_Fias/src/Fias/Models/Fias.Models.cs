/*
 * Wraps one row of the "FIAS.DEL_ADDROBJ" data set as an entity built on EntityBase. Typed
 * accessor methods read columns from the inherited Record by column name and cast each one to its
 * value type, and NormDoc turns its column into a referenced NormDoc entity. Instances come from
 * two static factories, which take one creation or lookup path when a Session (an alias for
 * Sessions.Partition) is given and another when it is not. Two overrides supply the query objects
 * for loading by key and for identifying an instance, and the static constructor fills the
 * column-name key fields once, before the type is first used.
 */
using Session = Sessions.Partition;
namespace Fias.Models
{
    using System;

    using FiasNormDocs;
    using Persistence;
    using ServiceLocator;

    [Serializable]
    public partial class DeletedAddressObject : EntityBase
    {
        #region Constructors

        /// <summary>
        /// Each key field gets the exact column name that the matching accessor below passes to
        /// Record.GetValue, e.g. aoGuidKey and AoGuid() both use "AOGUID". "IsDelete" keeps its
        /// mixed case both here and in IsDelete(), so the two spellings must change together.
        /// </summary>
        static DeletedAddressObject()
        {
            aoGuidKey = "AOGUID";
            formalNameKey = "FORMALNAME";
            regionCodeKey = "REGIONCODE";
            autoCodeKey = "AUTOCODE";
            areaCodeKey = "AREACODE";
            cityCodeKey = "CITYCODE";
            ctarCodeKey = "CTARCODE";
            placeCodeKey = "PLACECODE";
            planCodeKey = "PLANCODE";
            streetCodeKey = "STREETCODE";
            extrCodeKey = "EXTRCODE";
            sextCodeKey = "SEXTCODE";
            offNameKey = "OFFNAME";
            postalCodeKey = "POSTALCODE";
            ifnsFlKey = "IFNSFL";
            ifnsUlKey = "IFNSUL";
            terrIfnsFlKey = "TERRIFNSFL";
            terrIfnsUlKey = "TERRIFNSUL";
            okatoKey = "OKATO";
            oktmoKey = "OKTMO";
            updateDateKey = "UPDATEDATE";
            shortNameKey = "SHORTNAME";
            aoLevelKey = "AOLEVEL";
            parentGuidKey = "PARENTGUID";
            aoIdKey = "AOID";
            prevIdKey = "PREVID";
            nextIdKey = "NEXTID";
            codeKey = "CODE";
            plainCodeKey = "PLAINCODE";
            centStatusKey = "CENTSTATUS";
            operStatusKey = "OPERSTATUS";
            currStatusKey = "CURRSTATUS";
            startDateKey = "STARTDATE";
            endDateKey = "ENDDATE";
            cadNumKey = "CADNUM";
            isDeleteKey = "IsDelete";
            actStatusKey = "ACTSTATUS";
            liveStatusKey = "LIVESTATUS";
            divTypeKey = "DIVTYPE";
            normDocKey = "NORMDOC";
        }

        /// <summary>
        /// Binds the entity to the "FIAS.DEL_ADDROBJ" data name, the same name both static
        /// factories pass, so created and looked-up instances share one definition.
        /// </summary>
        public DeletedAddressObject()
            :
                base("FIAS.DEL_ADDROBJ")
        {


        }

        /// <summary>
        /// Lets a subclass reuse this column layout under a different data name.
        /// </summary>
        protected DeletedAddressObject(string DataName)
            :
                base(DataName)
        {


        }

        /// <summary>
        /// Hands an object definition, session and primary-key value to the base, so the instance
        /// is tied to one specific row.
        /// </summary>
        protected DeletedAddressObject(ObjectDefinition od, Session apartment, object pkValue)
            :
                base(od, apartment, pkValue)
        {


        }

        /// <summary>
        /// Used when the object is deserialized through SerializationInfo; all stream state is
        /// handed to the base.
        /// </summary>
        protected DeletedAddressObject(
        	System.Runtime.Serialization.SerializationInfo info, 
        	System.Runtime.Serialization.StreamingContext context)
            :
                base(info,context)
        {
        }
        
        #endregion
        #region Override Methods

        /// <summary>
        /// Builds the query that loads a row of the given definition by key within the session, by
        /// delegating to CriteriaBuilder.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
        {
            return CriteriaBuilder.Create(definition,session,key);
        }

        /// <summary>
        /// Builds a query that identifies this instance from its own Key alone, through
        /// KeyCriteriaBuilder, with no definition or session.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return KeyCriteriaBuilder.Create(this.Key);
        }
        
        #endregion
        #region Properties

        /// <summary>
        /// Each accessor reads one column by its literal name and casts the stored value. A direct
        /// cast throws InvalidCastException if the record holds another value type for that column,
        /// so a column's stored type and the accessor's return type must stay in step.
        /// </summary>
        public GuidValue AoGuid()
        {
            return (GuidValue)this.Record.GetValue("AOGUID");
        }

        public TextValue FormalName()
        {
            return (TextValue)this.Record.GetValue("FORMALNAME");
        }

        public TextValue RegionCode()
        {
            return (TextValue)this.Record.GetValue("REGIONCODE");
        }

        public TextValue AutoCode()
        {
            return (TextValue)this.Record.GetValue("AUTOCODE");
        }

        public TextValue AreaCode()
        {
            return (TextValue)this.Record.GetValue("AREACODE");
        }

        public TextValue CityCode()
        {
            return (TextValue)this.Record.GetValue("CITYCODE");
        }

        public TextValue CtarCode()
        {
            return (TextValue)this.Record.GetValue("CTARCODE");
        }

        public TextValue PlaceCode()
        {
            return (TextValue)this.Record.GetValue("PLACECODE");
        }

        public TextValue PlanCode()
        {
            return (TextValue)this.Record.GetValue("PLANCODE");
        }

        public TextValue StreetCode()
        {
            return (TextValue)this.Record.GetValue("STREETCODE");
        }

        public TextValue ExtrCode()
        {
            return (TextValue)this.Record.GetValue("EXTRCODE");
        }

        public TextValue SextCode()
        {
            return (TextValue)this.Record.GetValue("SEXTCODE");
        }

        public TextValue OffName()
        {
            return (TextValue)this.Record.GetValue("OFFNAME");
        }

        public TextValue PostalCode()
        {
            return (TextValue)this.Record.GetValue("POSTALCODE");
        }

        public TextValue IfnsFl()
        {
            return (TextValue)this.Record.GetValue("IFNSFL");
        }

        public TextValue IfnsUl()
        {
            return (TextValue)this.Record.GetValue("IFNSUL");
        }

        public TextValue TerrIfnsFl()
        {
            return (TextValue)this.Record.GetValue("TERRIFNSFL");
        }

        public TextValue TerrIfnsUl()
        {
            return (TextValue)this.Record.GetValue("TERRIFNSUL");
        }

        public TextValue Okato()
        {
            return (TextValue)this.Record.GetValue("OKATO");
        }

        public TextValue Oktmo()
        {
            return (TextValue)this.Record.GetValue("OKTMO");
        }

        /// <summary>
        /// Both date columns (UpdateDate here, StartDate and EndDate later) come back as DateValue.
        /// </summary>
        public DateValue UpdateDate()
        {
            return (DateValue)this.Record.GetValue("UPDATEDATE");
        }

        public TextValue ShortName()
        {
            return (TextValue)this.Record.GetValue("SHORTNAME");
        }

        /// <summary>
        /// AoLevel shares StatusValue with CentStatus, OperStatus and CurrStatus, while ActStatus,
        /// LiveStatus and DivType use CodeValue instead.
        /// </summary>
        public StatusValue AoLevel()
        {
            return (StatusValue)this.Record.GetValue("AOLEVEL");
        }

        /// <summary>
        /// ParentGuid, AoId, PrevId and NextId are GuidValue columns, like AoGuid.
        /// </summary>
        public GuidValue ParentGuid()
        {
            return (GuidValue)this.Record.GetValue("PARENTGUID");
        }

        public GuidValue AoId()
        {
            return (GuidValue)this.Record.GetValue("AOID");
        }

        public GuidValue PrevId()
        {
            return (GuidValue)this.Record.GetValue("PREVID");
        }

        public GuidValue NextId()
        {
            return (GuidValue)this.Record.GetValue("NEXTID");
        }

        public TextValue Code()
        {
            return (TextValue)this.Record.GetValue("CODE");
        }

        public TextValue PlainCode()
        {
            return (TextValue)this.Record.GetValue("PLAINCODE");
        }

        public StatusValue CentStatus()
        {
            return (StatusValue)this.Record.GetValue("CENTSTATUS");
        }

        public StatusValue OperStatus()
        {
            return (StatusValue)this.Record.GetValue("OPERSTATUS");
        }

        public StatusValue CurrStatus()
        {
            return (StatusValue)this.Record.GetValue("CURRSTATUS");
        }

        public DateValue StartDate()
        {
            return (DateValue)this.Record.GetValue("STARTDATE");
        }

        public DateValue EndDate()
        {
            return (DateValue)this.Record.GetValue("ENDDATE");
        }

        public TextValue CadNum()
        {
            return (TextValue)this.Record.GetValue("CADNUM");
        }

        /// <summary>
        /// IsDelete is the only FlagValue column in this entity.
        /// </summary>
        public FlagValue IsDelete()
        {
            return (FlagValue)this.Record.GetValue("IsDelete");
        }

        public CodeValue ActStatus()
        {
            return (CodeValue)this.Record.GetValue("ACTSTATUS");
        }

        public CodeValue LiveStatus()
        {
            return (CodeValue)this.Record.GetValue("LIVESTATUS");
        }

        public CodeValue DivType()
        {
            return (CodeValue)this.Record.GetValue("DIVTYPE");
        }

        /// <summary>
        /// Unlike the other accessors, this does not return the column value itself. The raw value
        /// goes to ArchiveHelper.GetReference, and the resolved result is cast to NormDoc.
        /// </summary>
        public NormDoc NormDoc()
        {
            return (NormDoc)ArchiveHelper.GetReference(this.Record.GetValue("NORMDOC"));
        }
        
        /// <summary>
        /// Stores the entity straight into the column's Value without going through ArchiveHelper.
        /// Reads therefore resolve through GetReference, while writes keep the object exactly as
        /// given.
        /// </summary>
        public void SetNormDoc(NormDoc value)
        {
            this.Record.GetValue("NORMDOC").Value = value;
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// With no session, creation goes through EntityFinder.Create; with a session, it goes
        /// through KeyedQueryFactory.Create scoped to that session. The initialize flag is passed
        /// unchanged to either path.
        /// </summary>
        public static DeletedAddressObject NewEntity(bool initialize = true, Session session = null)
        {
            if(session == null)
            {
                return (DeletedAddressObject)EntityFinder.Create("FIAS.DEL_ADDROBJ",initialize);
            }
            return (DeletedAddressObject)KeyedQueryFactory.Create(session,"FIAS.DEL_ADDROBJ",initialize);
        }

        /// <summary>
        /// Lookup by key splits the same way: EntityLocator.Find without a session,
        /// KeyedRecordLookup.Find with one. A result of another type makes the cast throw, while a
        /// null result passes through the cast as null.
        /// </summary>
        public static DeletedAddressObject NewEntityFromKey(object key, Session session = null)
        {
            if(session == null)
            {
                return (DeletedAddressObject)EntityLocator.Find("FIAS.DEL_ADDROBJ",key);
            }
            return (DeletedAddressObject)KeyedRecordLookup.Find(session,"FIAS.DEL_ADDROBJ",key);
        }

        #endregion
    }
}
