/*
 * Persists a link record joining one medical request to one MedicalExpertiseSchet under its own ID
 * column. Load and identity queries are delegated to the MedicalRequestSchetDataESV and
 * MedicalRequestSchetDataQL mapping helpers. Both links are read as entities through Converter and
 * written through ValueWriter into the existing column value. The static constructor resolves the
 * three column keys once.
 */
using System;
using System.Runtime.Serialization;
using Expressions;
using VCLib.Entities;
using VCLib.Entities.Expressions;
using VCLib.Entities.SpecialData;
using VCLib.Entities.ForeignData;
using VCLib.Entities.CollectionData;
using VCLib.Entities.PreparedData;
using VCLib.Entities.PreparedData.ParameterValues;
using VCLib.Entities.Interactions;
using VCLib.Entities.Transactions;
using Attributes;
using VCLib.Entities.AttributeValues;
using Attributes;
using VCLib.Exceptions;
using VCLib.Security;
using Core.Holders;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using MedicalRequests2;
using Billing.Expertise.Schet;

namespace Claims
{
    [Serializable]
    public partial class MedicalRequestSchet : PersistentObject
    {
        /// <summary>
        /// Creates a link record bound to the RENVIFEN.MEDICAL_REQUEST_SCHET data name. Each record
        /// joins one medical request to one expertise invoice.
        /// </summary>
        public MedicalRequestSchet() : base("RENVIFEN.MEDICAL_REQUEST_SCHET") { }
        /// <summary>
        /// As in the item class, these constructors only forward to PersistentObject. They let
        /// derived types choose another data name, load by definition, partition and key, or
        /// deserialize.
        /// </summary>
        protected MedicalRequestSchet(string DataName) : base(DataName) { }
        protected MedicalRequestSchet(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        protected MedicalRequestSchet(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object by)
        {
            return MedicalRequestSchetDataESV.GetPropMapping(f, a, by);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            // Identity queries use the identity Context holds for this object rather than a raw
            // key value.
            return MedicalRequestSchetDataQL.GetPropMapping(Context.GetIdentity(this));
        }

        public IdValue MedicalRequestSchetId { get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestSchetID"); } }
        public MedicalRequest MedicalRequest
        {
            // The getter converts the stored column value to an entity and throws
            // InvalidCastException if it holds another entity type. The setter writes into the
            // existing column value instead of replacing it.
            get { return (MedicalRequest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest"), value); }
        }
        public MedicalExpertiseSchet MedicalExpertiseSchet
        {
            get { return (MedicalExpertiseSchet)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalExpertiseSchet")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalExpertiseSchet"), value); }
        }

        static MedicalRequestSchet()
        {
            // Resolves the three column keys once per type, before first use; the names match the
            // strings the properties above read.
            MedicalRequestSchetIdKey = ColumnKeyProvider.GetColumn("MedicalRequestSchetID");
            MedicalRequestKey = ColumnKeyProvider.GetColumn("MedicalRequest");
            MedicalExpertiseSchetKey = ColumnKeyProvider.GetColumn("MedicalExpertiseSchet");
        }
    }
}
