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
        /// Builds the column keys once per type, before first use. Each name here must stay spelled
        /// exactly as in the accessor that reads the same column, including the mixed-case
        /// "IsDelete".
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
        /// Binds the entity to the deleted address-object data name used by the factory methods
        /// below.
        /// </summary>
        public DeletedAddressObject()
            :
                base("FIAS.DEL_ADDROBJ")
        {


        }

        /// <summary>
        /// Lets derived types bind to a different data name while keeping these column accessors.
        /// </summary>
        protected DeletedAddressObject(string DataName)
            :
                base(DataName)
        {


        }

        /// <summary>
        /// Used when an object definition and primary key are already known, optionally tied to a
        /// session.
        /// </summary>
        protected DeletedAddressObject(ObjectDefinition od, Session apartment, object pkValue)
            :
                base(od, apartment, pkValue)
        {


        }

        /// <summary>
        /// Deserialization constructor. The class is marked Serializable and the base takes this
        /// pair, so removing it breaks deserialization.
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
        /// Builds the load criteria from the definition, session and key passed in, not from this
        /// instance's state.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key)
        {
            return CriteriaBuilder.Create(definition,session,key);
        }

        /// <summary>
        /// Key criteria come from this instance's current key value, so they reflect the key at the
        /// time of the call.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return KeyCriteriaBuilder.Create(DeferredTaskQueue.GetKeyValue(this));
        }
        
        #endregion
        #region Properties

        public GuidValue AoGuid()
        {
            // Every accessor resolves the columns on each call and fetches its value by column
            // name. The string must match the schema name, and the cast throws
            // InvalidCastException if the stored value type differs.
            return (GuidValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"AOGUID");
        }

        public TextValue FormalName()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"FORMALNAME");
        }

        public TextValue RegionCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"REGIONCODE");
        }

        public TextValue AutoCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"AUTOCODE");
        }

        public TextValue AreaCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"AREACODE");
        }

        public TextValue CityCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CITYCODE");
        }

        public TextValue CtarCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CTARCODE");
        }

        public TextValue PlaceCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"PLACECODE");
        }

        public TextValue PlanCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"PLANCODE");
        }

        public TextValue StreetCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"STREETCODE");
        }

        public TextValue ExtrCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"EXTRCODE");
        }

        public TextValue SextCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"SEXTCODE");
        }

        public TextValue OffName()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"OFFNAME");
        }

        public TextValue PostalCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"POSTALCODE");
        }

        public TextValue IfnsFl()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"IFNSFL");
        }

        public TextValue IfnsUl()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"IFNSUL");
        }

        public TextValue TerrIfnsFl()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"TERRIFNSFL");
        }

        public TextValue TerrIfnsUl()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"TERRIFNSUL");
        }

        public TextValue Okato()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"OKATO");
        }

        public TextValue Oktmo()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"OKTMO");
        }

        /// <summary>
        /// Date columns come back as DateValue; UPDATEDATE, STARTDATE and ENDDATE share this type.
        /// </summary>
        public DateValue UpdateDate()
        {
            return (DateValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"UPDATEDATE");
        }

        public TextValue ShortName()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"SHORTNAME");
        }

        /// <summary>
        /// The level and the CENTSTATUS, OPERSTATUS and CURRSTATUS columns are read as StatusValue,
        /// not text.
        /// </summary>
        public StatusValue AoLevel()
        {
            return (StatusValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"AOLEVEL");
        }

        public GuidValue ParentGuid()
        {
            return (GuidValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"PARENTGUID");
        }

        /// <summary>
        /// AOID, PREVID and NEXTID are read as GuidValue, the same type as AOGUID and PARENTGUID.
        /// </summary>
        public GuidValue AoId()
        {
            return (GuidValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"AOID");
        }

        public GuidValue PrevId()
        {
            return (GuidValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"PREVID");
        }

        public GuidValue NextId()
        {
            return (GuidValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"NEXTID");
        }

        public TextValue Code()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CODE");
        }

        public TextValue PlainCode()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"PLAINCODE");
        }

        public StatusValue CentStatus()
        {
            return (StatusValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CENTSTATUS");
        }

        public StatusValue OperStatus()
        {
            return (StatusValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"OPERSTATUS");
        }

        public StatusValue CurrStatus()
        {
            return (StatusValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CURRSTATUS");
        }

        public DateValue StartDate()
        {
            return (DateValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"STARTDATE");
        }

        public DateValue EndDate()
        {
            return (DateValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"ENDDATE");
        }

        public TextValue CadNum()
        {
            return (TextValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"CADNUM");
        }

        public FlagValue IsDelete()
        {
            // This column name is mixed case, unlike every other column of this entity. It must
            // match the name used in the static constructor and the stored schema exactly.
            return (FlagValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"IsDelete");
        }

        /// <summary>
        /// ACTSTATUS, LIVESTATUS and DIVTYPE are read as CodeValue, unlike the other status
        /// columns, which use StatusValue.
        /// </summary>
        public CodeValue ActStatus()
        {
            return (CodeValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"ACTSTATUS");
        }

        public CodeValue LiveStatus()
        {
            return (CodeValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"LIVESTATUS");
        }

        public CodeValue DivType()
        {
            return (CodeValue)DeferredLoader.GetValue(ColumnResolver.Resolve(this),"DIVTYPE");
        }

        public NormDoc NormDoc()
        {
            // Returns the linked regulatory document rather than the raw NORMDOC column value,
            // resolved through the reference helper. The cast throws InvalidCastException if the
            // referenced object is not a NormDoc.
            return (NormDoc)ArchiveHelper.GetReference(DeferredLoader.GetValue(ColumnResolver.Resolve(this),"NORMDOC"));
        }
        
        public void SetNormDoc(NormDoc value)
        {
            // Writes the link through the same NORMDOC column value that NormDoc() reads. A
            // document set here is therefore what the next NormDoc() call resolves.
            ReservedHelperThree.SetReference(DeferredLoader.GetValue(ColumnResolver.Resolve(this),"NORMDOC"),value);
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// With no session the record is created outside any session; otherwise it is created
        /// within the given one. Both paths use the same data name as the public constructor, and
        /// all three must change together. initialize is passed through unchanged on both paths.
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
        /// With no session the key is looked up outside any session; otherwise it is looked up
        /// within the given one. The cast throws InvalidCastException if the key resolves to a
        /// record of another type.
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
