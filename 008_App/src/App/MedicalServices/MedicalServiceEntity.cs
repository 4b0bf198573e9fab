/*
 * Exposes a persisted medical service record as typed properties. Each property looks up the
 * record for this instance and fetches the named column value, then casts it. Load creates a new
 * instance and LoadByKey fetches one by key; each uses the partition-aware factory only when a
 * partition is passed. The base class calls CreateQuery and CreateIdentityQuery to build its
 * select statements. The static constructor resolves column keys by the same names the getters
 * pass, so a column name must change in both places together.
 */
using System;
using System.Runtime.Serialization;

using Acts;
using Collections2;
using Core.Holders;
using Definitions;
using MedicalServices;
using Persistence;
using Quantities;
using Sessions;

namespace App.MedicalServices
{
    [Serializable]
    public partial class MedicalService : PersistentObject
    {
        /// <summary>
        /// Each getter re-reads the record on every call rather than caching. If the column holds a
        /// value of another type, the cast throws InvalidCastException.
        /// </summary>
        public TextValue Name => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
        public TextValue Specification => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Specification");
        public TextValue Code => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
        public Identifiers.IdValue MedicalServiceId => (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceID");

        /// <summary>
        /// The group is a reference column. The getter converts the stored column value into an
        /// entity, and the setter writes the new entity into the existing column value object
        /// instead of replacing it.
        /// </summary>
        public MedicalServiceGroup MedicalServiceGroup
        {
            get { return (MedicalServiceGroup)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup")); }
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup"), value); }
        }

        public RelationList WarrantyProgramServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramServices");

        public RelationList LpuContractorServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractorServices");

        public RelationList LpuServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuServices");



        /// <summary>
        /// With no partition the default factory creates the object; otherwise the partition-aware
        /// factory does. The flag f is passed unchanged to either factory.
        /// </summary>
        public static MedicalService Load(bool f = true, Partition a = null)
        {
            if (a == null)
            {
                return (MedicalService)ObjectFactory.Create("IDES.MEDICAL_SERVICE", f);    
            }
            return (MedicalService)ContextFactory.Create(a, "IDES.MEDICAL_SERVICE", f);    
        }
        /// <summary>
        /// Uses the same split as Load, but f is passed as the key of an existing record to look
        /// up.
        /// </summary>
        public static MedicalService LoadByKey(object f, Partition a = null)
        {
            if (a == null)
            {
                return (MedicalService)SessionFactory.Load("IDES.MEDICAL_SERVICE", f);
            }
            return (MedicalService)ContextSessionFactory.Load(a, "IDES.MEDICAL_SERVICE", f);
        }
        public MedicalService() : base("IDES.MEDICAL_SERVICE")
        {}

        protected MedicalService(string DataName) : base(DataName)
        { }

        protected MedicalService(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected MedicalService(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object o)
        {
            return MedicalServiceSelect.Build(f, a, o);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            // The identity query is built from the identity the context holds for this instance,
            // not from the MedicalServiceId property.
            return MedicalServiceKeySelect.Build(Context.GetIdentity(this));
        }

        /// <summary>
        /// This runs once per type before first use, so the column keys exist before any instance
        /// is created or any static member is read.
        /// </summary>
        static MedicalService()
        {
            NameColumn = ColumnKeyProvider.GetColumn("Name");
            SpecificationColumn = ColumnKeyProvider.GetColumn("Specification");
            CodeColumn = ColumnKeyProvider.GetColumn("Code");
            MedicalServiceIdColumn = ColumnKeyProvider.GetColumn("MedicalServiceID");
            MedicalServiceGroupColumn = ColumnKeyProvider.GetColumn("MedicalServiceGroup");
            WarrantyProgramServicesColumn = ColumnKeyProvider.GetColumn("WarrantyProgramServices");
            LpuContractorServicesColumn = ColumnKeyProvider.GetColumn("LpuContractorServices");
            LpuServicesColumn = ColumnKeyProvider.GetColumn("LpuServices");
        }
    }
}
