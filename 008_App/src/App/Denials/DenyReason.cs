/*
 * Exposes one persistent record as a set of typed read accessors. Each accessor asks
 * Core.Holders.Accessor for this instance's current record, reads one named column through
 * ModelHolder, and casts the value to an id, text, date, money or code type. The two query
 * overrides pass the building of the load query and the identity query to factory helpers in
 * Core.Holders. A static constructor turns each column name the accessors read into a key. It runs
 * once per type, before the first instance is created or any static member is used.
 */
namespace App.Denials {
    using System;

    [Serializable()]
    public partial class DenyReason : Persistence.PersistentObject
    {
        
        /// <summary>
        /// Fixes the data name passed to the base, so callers that use this constructor get no
        /// choice of data name.
        /// </summary>
        public DenyReason() : 
                base("IDES.F014_DENY_REASON")
        {
        }
        
        /// <summary>
        /// Lets a subclass give its own data name in place of the fixed one the public constructor
        /// uses.
        /// </summary>
        protected DenyReason(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Passes an entity definition, a partition and a primary key value straight to the base.
        /// The partition and key are the same kinds of value that CreateQuery later gets as
        /// partition and key.
        /// </summary>
        protected DenyReason(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Has the signature that runtime serialization looks for when it rebuilds an object of a
        /// [Serializable] type. It adds nothing, so all restored state comes from what the base
        /// reads out of info.
        /// </summary>
        protected DenyReason(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
        {
            // The whole query comes from EntryFactory; this class adds no filter or column choice
            // of its own.
            return Core.Holders.EntryFactory.BuildEntry(definition, partition, key);
        }
        
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // Takes the identity from Context for this exact instance, so the filter matches only
            // the record this object stands for.
            return Core.Holders.KeyFilterFactory.BuildKeyFilter(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
        /// SpecialName marks the method for tools and compilers as having a special meaning. It
        /// does not change what the body does at run time.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue DenyCode()
        {
            // Nothing is cached here, so each call runs Accessor.GetRecord again and sees the
            // record's current value. The cast from object throws InvalidCastException if the
            // column holds another type.
            return ((Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Kod")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Identifiers2.IdValue DenyIdVid()
        {
            // Same read-and-cast pattern as DenyCode, with the column name "IDVID" and the result
            // as an IdValue.
            return ((Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IDVID")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyName()
        {
            // Text columns come back as Quantities.TextValue, not string, so callers must use that
            // type's own members to get the text.
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Naim")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyBasis()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Osn")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyComment()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Komment")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyPgCode()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "KodPG")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Dates.DateValue DenyDateBegin()
        {
            // DenyDateBegin and DenyDateEnd read two separate columns. Nothing in this class
            // checks that the begin date comes before the end date.
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEBEG")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Dates.DateValue DenyDateEnd()
        {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEEND")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyGroupName()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "GroupName")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSize()
        {
            // The base column "ChargeSize" is one of several money columns. The PolyMEE, StacZam
            // and Skoraya variants below each read their own separately named column and are never
            // derived from this one.
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSize")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyMeeCode()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MEECode")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyEkmpCode()
        {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EKMPCode")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Quantities.TextValue DenyReasonCode()
        {
            // This method reads the column "Code" as text, while DenyCode reads the different
            // column "Kod" as an IdValue. A change to one accessor does not affect the other.
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Code")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizePolyMee()
        {
            // Each MEE/EKMP pair below reads two distinct columns, for example "ChargeSizePolyMEE"
            // and "ChargeSizePolyEKMP". Swapping a suffix returns the other amount without any
            // error.
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizePolyMEE")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizePolyEkmp()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizePolyEKMP")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeStacMee()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeStacMEE")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeStacEkmp()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeStacEKMP")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeStacZamMee()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeStacZamMEE")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeStacZamEkmp()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeStacZamEKMP")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeSkorayaMee()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeSkorayaMEE")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public Amounts.MoneyValue DenyChargeSizeSkorayaEkmp()
        {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ChargeSizeSkorayaEKMP")));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        public ActCatalog.CodeValue DenyKind()
        {
            // The method name and the column name differ here, since the value comes from
            // "DenyType". Search by the column string, not the method name, when tracing where it
            // is stored.
            return ((ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DenyType")));
        }
        
        static DenyReason()
        {
            // Each key is taken from the same column string that an accessor uses. Renaming a
            // column means changing both the accessor's string and the matching line here.
            codeKey = Core.Holders.ColumnKeyProvider.GetColumn("Kod");
            idVidKey = Core.Holders.ColumnKeyProvider.GetColumn("IDVID");
            nameKey = Core.Holders.ColumnKeyProvider.GetColumn("Naim");
            basisKey = Core.Holders.ColumnKeyProvider.GetColumn("Osn");
            commentKey = Core.Holders.ColumnKeyProvider.GetColumn("Komment");
            pgCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("KodPG");
            dateBeginKey = Core.Holders.ColumnKeyProvider.GetColumn("DATEBEG");
            dateEndKey = Core.Holders.ColumnKeyProvider.GetColumn("DATEEND");
            groupNameKey = Core.Holders.ColumnKeyProvider.GetColumn("GroupName");
            chargeSizeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSize");
            meeCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("MEECode");
            ekmpCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("EKMPCode");
            reasonCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("Code");
            chargeSizePolyMeeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizePolyMEE");
            chargeSizePolyEkmpKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizePolyEKMP");
            chargeSizeStacMeeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeStacMEE");
            chargeSizeStacEkmpKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeStacEKMP");
            chargeSizeStacZamMeeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeStacZamMEE");
            chargeSizeStacZamEkmpKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeStacZamEKMP");
            chargeSizeSkorayaMeeKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeSkorayaMEE");
            chargeSizeSkorayaEkmpKey = Core.Holders.ColumnKeyProvider.GetColumn("ChargeSizeSkorayaEKMP");
            // This last lookup matches DenyKind, so every accessor in this class has a key
            // resolved at type initialisation.
            denyKindKey = Core.Holders.ColumnKeyProvider.GetColumn("DenyType");
        }
    }
}
