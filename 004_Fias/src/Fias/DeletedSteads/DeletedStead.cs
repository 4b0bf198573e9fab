// Вспомогательные методы для класса DeletedStead. Идентификатор класса FIAS.DEL_STEAD.
using System;
using System.Runtime.Serialization;
using System.Security;

using FiasNormDocs;
using Persistence;
using ServiceLocator;
using Session = Sessions.Partition;


#pragma warning disable 1591

namespace Fias.DeletedSteads
{
    /// <summary>
    /// Объект AR "DEL_STEAD" 
    /// </summary>
    [Serializable]
    public partial class DeletedStead : EntityBase
    {
        /// <summary>
        /// Parameterless constructor tied to the class identifier "FIAS.DEL_STEAD", matching the
        /// string used by Create and FindByKey, so a directly built object and a fetched one name
        /// the same class.
        /// </summary>
        public DeletedStead() : base("FIAS.DEL_STEAD")
        {
        }

        /// <summary>
        /// Protected, so only a derived class can substitute a different class identifier for
        /// "FIAS.DEL_STEAD".
        /// </summary>
        protected DeletedStead(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Passes the definition, session partition and primary key value to the base without
        /// inspecting any of them.
        /// </summary>
        protected DeletedStead(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Invoked by the serialization runtime when a stored DeletedStead is read back; restoring
        /// its state is left wholly to the base.
        /// </summary>
        protected DeletedStead(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Load query for a given definition, session and key. SteadCriteriaFactory builds it from
        /// the three arguments unchanged, in the same way that rooms use their own criteria
        /// factory.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition definition, Session apartment, object key)
        {
            return SteadCriteriaFactory.Create(definition, apartment, key);
        }

        /// <summary>
        /// Identity query for this instance, built from the value that Key holds at the moment of
        /// the call.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return SteadKeyCriteriaFactory.Create(this.Key);
        }

        /// <summary>
        /// SteadGuid - STEADGUID
        /// </summary>
        public GuidValue SteadGuid { get { return (GuidValue)this.Record.GetValue("STEADGUID"); } }

        /// <summary>
        /// Number - NUMBER
        /// </summary>
        public TextValue Number { get { return (TextValue)this.Record.GetValue("NUMBER"); } }

        /// <summary>
        /// RegionCode - REGIONCODE
        /// </summary>
        public TextValue RegionCode { get { return (TextValue)this.Record.GetValue("REGIONCODE"); } }

        /// <summary>
        /// PostalCode - POSTALCODE
        /// </summary>
        public TextValue PostalCode { get { return (TextValue)this.Record.GetValue("POSTALCODE"); } }

        /// <summary>
        /// IfnsFl - IFNSFL
        /// </summary>
        public TextValue IfnsFl { get { return (TextValue)this.Record.GetValue("IFNSFL"); } }

        /// <summary>
        /// TerrIfnsFl - TERRIFNSFL
        /// </summary>
        public TextValue TerrIfnsFl { get { return (TextValue)this.Record.GetValue("TERRIFNSFL"); } }

        /// <summary>
        /// IfnsUl - IFNSUL
        /// </summary>
        public TextValue IfnsUl { get { return (TextValue)this.Record.GetValue("IFNSUL"); } }

        /// <summary>
        /// TerrIfnsUl - TERRIFNSUL
        /// </summary>
        public TextValue TerrIfnsUl { get { return (TextValue)this.Record.GetValue("TERRIFNSUL"); } }

        /// <summary>
        /// Okato - OKATO
        /// </summary>
        public TextValue Okato { get { return (TextValue)this.Record.GetValue("OKATO"); } }

        /// <summary>
        /// Oktmo - OKTMO
        /// </summary>
        public TextValue Oktmo { get { return (TextValue)this.Record.GetValue("OKTMO"); } }

        /// <summary>
        /// UpdateDate - UPDATEDATE
        /// </summary>
        public DateValue UpdateDate { get { return (DateValue)this.Record.GetValue("UPDATEDATE"); } }

        /// <summary>
        /// ParentGuid - PARENTGUID
        /// </summary>
        public GuidValue ParentGuid { get { return (GuidValue)this.Record.GetValue("PARENTGUID"); } }

        /// <summary>
        /// SteadId - STEADID
        /// </summary>
        public GuidValue SteadId { get { return (GuidValue)this.Record.GetValue("STEADID"); } }

        /// <summary>
        /// PrevId - PREVID
        /// </summary>
        public GuidValue PrevId { get { return (GuidValue)this.Record.GetValue("PREVID"); } }

        /// <summary>
        /// NextId - NEXTID
        /// </summary>
        public GuidValue NextId { get { return (GuidValue)this.Record.GetValue("NEXTID"); } }

        /// <summary>
        /// OperStatus - OPERSTATUS
        /// </summary>
        public StatusValue OperStatus { get { return (StatusValue)this.Record.GetValue("OPERSTATUS"); } }

        /// <summary>
        /// StartDate - STARTDATE
        /// </summary>
        public DateValue StartDate { get { return (DateValue)this.Record.GetValue("STARTDATE"); } }

        /// <summary>
        /// EndDate - ENDDATE
        /// </summary>
        public DateValue EndDate { get { return (DateValue)this.Record.GetValue("ENDDATE"); } }

        /// <summary>
        /// CadNum - CADNUM
        /// </summary>
        public TextValue CadNum { get { return (TextValue)this.Record.GetValue("CADNUM"); } }

        /// <summary>
        /// IsDeleted - IsDelete
        /// </summary>
        public FlagValue IsDeleted { get { return (FlagValue)this.Record.GetValue("IsDelete"); } }

        /// <summary>
        /// LiveStatus - LIVESTATUS
        /// </summary>
        public CodeValue LiveStatus { get { return (CodeValue)this.Record.GetValue("LIVESTATUS"); } }

        /// <summary>
        /// DivType - DIVTYPE
        /// </summary>
        public CodeValue DivType { get { return (CodeValue)this.Record.GetValue("DIVTYPE"); } }


        /// <summary>
        /// NormDoc - NORMDOC
        /// </summary>
        public NormDoc NormDoc
        {
            // NormDoc is the only reference-typed property here. Its field value goes through
            // ArchiveHelper.GetReference and is cast to NormDoc, so a result of another type
            // throws InvalidCastException and a null result is returned as null.
            get { return (NormDoc)ArchiveHelper.GetReference(this.Record.GetValue("NORMDOC")); }
            // Writes the NormDoc object into the field's Value. The next read resolves that value
            // again through GetReference instead of handing back the assigned instance directly.
            set { this.Record.GetValue("NORMDOC").Value = value; }
        }

         /// <summary>
        /// Объект "FIAS.DEL_STEAD"
        /// </summary>
        public static DeletedStead Create(bool forEdit = true, Session apartment = null)
        {
            // Chooses the lookup by session. A null session uses the helper that takes only the
            // class identifier, and any other session goes to KeyedQueryFactory along with that
            // session.
            if (apartment == null)
            {
                // forEdit is forwarded unchanged. For example, Create() arrives here with true,
                // while Create(false) passes false to the same helper.
                return (DeletedStead)EntityFinder.GetForEdit("FIAS.DEL_STEAD", forEdit);
            }
            else
            {
                return (DeletedStead)KeyedQueryFactory.GetForEdit(apartment, "FIAS.DEL_STEAD", forEdit);
            }
        }

        /// <summary>
        /// Объект "FIAS.DEL_STEAD" по ключу
        /// </summary>
        public static DeletedStead FindByKey(object key, Session apartment = null)
        {
            // The key is passed through as an untyped object, and nothing here checks that it is
            // non-null or of the expected type.
            if (apartment == null)
            {
                return (DeletedStead)EntityLocator.GetByKey("FIAS.DEL_STEAD", key);
            }
            else
            {
                // As in Create, a null result is returned as null and an object of another type
                // makes the cast throw.
                return (DeletedStead)KeyedRecordLookup.GetByKey(apartment, "FIAS.DEL_STEAD", key);
            }
        }

        /// <summary>
        /// Runs once before the type is first used and stores in each aj field the record field
        /// name read by the matching property. For example, ajCADNUM gets "CADNUM", the name used
        /// by CadNum.
        /// </summary>
        static DeletedStead()
        {
            ajSTEADGUID = "STEADGUID";
            ajNUMBER = "NUMBER";
            ajREGIONCODE = "REGIONCODE";
            ajPOSTALCODE = "POSTALCODE";
            ajIFNSFL = "IFNSFL";
            ajTERRIFNSFL = "TERRIFNSFL";
            ajIFNSUL = "IFNSUL";
            ajTERRIFNSUL = "TERRIFNSUL";
            ajOKATO = "OKATO";
            ajOKTMO = "OKTMO";
            ajUPDATEDATE = "UPDATEDATE";
            ajPARENTGUID = "PARENTGUID";
            ajSTEADID = "STEADID";
            ajPREVID = "PREVID";
            ajNEXTID = "NEXTID";
            ajOPERSTATUS = "OPERSTATUS";
            ajSTARTDATE = "STARTDATE";
            ajENDDATE = "ENDDATE";
            ajCADNUM = "CADNUM";
            // Unlike the other names in this list, "IsDelete" is mixed case; it is the same string
            // that the IsDeleted property reads.
            ajIsDelete = "IsDelete";
            ajLIVESTATUS = "LIVESTATUS";
            ajDIVTYPE = "DIVTYPE";
            ajNORMDOC = "NORMDOC";
        }
    }
}
#pragma warning restore 1591
