/*
 * Typed access to one persisted record stored under the data name "IDES.WARRANTY_PROGRAM_SERVICE".
 * Column keys are resolved once in the static constructor. Each property getter fetches the record
 * through Accessor.GetRecord and reads its column through ModelHolder, and the two reference
 * properties also convert to and write entities. The static Load and LoadByKey route to a
 * partition-aware factory when a partition is given and to a default factory otherwise.
 * DefineCommands builds the command set and then strips the UpdateEntity command.
 */
using System;
using System.Runtime.Serialization;
using Acts;
using App.MedicalServices;
using Collections2;
using CommandContexts;
using CommandBuilders;
using Core.Holders;
using Dates;
using Definitions;
using Identifiers;
using Persistence;
using Sessions;
using WarrantyPrograms;

namespace WarrantyProgramServices
{
    /// <summary>
    /// OBJECT: WarrantyProgramService
    /// </summary>
    [Serializable]
    public partial class WarrantyProgramService : PersistentObject
    {        
        #region Quick Access Fields
        /// <summary>
        /// Runs once per type before first use, so each column key is looked up by name only once.
        /// Note that PolicyCategoryServicesField maps to the column
        /// "WarrantyProgramPolicyCategoryServices".
        /// </summary>
        static WarrantyProgramService()
        {
            WarrantyProgramServiceIdField = ColumnKeyProvider.GetColumn("WarrantyProgramServiceID");
            DateBeginField = ColumnKeyProvider.GetColumn("DateBegin");
            DateEndField = ColumnKeyProvider.GetColumn("DateEnd");
            WarrantyProgramField = ColumnKeyProvider.GetColumn("WarrantyProgram");
            MedicalServiceField = ColumnKeyProvider.GetColumn("MedicalService");
            PolicyCategoryServicesField = ColumnKeyProvider.GetColumn("WarrantyProgramPolicyCategoryServices");
        }
        #endregion

        #region Implementation

        #region Quick Access Methods
        public IdValue WarrantyProgramServiceId
        {
            // Nothing is cached, so every get reads the record again. Casting through object
            // forces a plain runtime type check: a stored value of another type throws
            // InvalidCastException.
            get { return (IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramServiceID"); }
        }
        public DateValue DateBegin
        {
            get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin"); }
        }
        public DateValue DateEnd
        {
            get { return (DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd"); }
        }
        public WarrantyProgram WarrantyProgram
        {
            // Converter.ToEntity turns the stored column value into an entity. The setter hands
            // the column's current value and the new entity to ValueWriter.Write.
            get { return (WarrantyProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram")); }
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram"), value); }
        }
        public MedicalService MedicalService
        {
            get { return (MedicalService)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalService")); }
            set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalService"), value); }
        }
        public WarrantyProgramPolicyCategoryServiceList PolicyCategoryServices
        {
            // Read-only: callers change the list's contents, not the list itself.
            get { return (WarrantyProgramPolicyCategoryServiceList)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgramPolicyCategoryServices"); }
        }
        #endregion

        #region Methods
        static public WarrantyProgramService Load(bool create = true, Partition partition = null)
        {
            // Casting to object makes this a reference null check that ignores any overloaded ==
            // on Partition.
            if ((object)partition == null)
            {
            	// The create flag is passed through unchanged to whichever factory is chosen.
            	return (WarrantyProgramService)(object)ObjectFactory.Create("IDES.WARRANTY_PROGRAM_SERVICE", create);
            }
            return (WarrantyProgramService)(object)ContextFactory.Create(partition, "IDES.WARRANTY_PROGRAM_SERVICE", create);
        }
        static public WarrantyProgramService LoadByKey(object key, Partition partition = null)
        {
            if ((object)partition == null)
            {
            	// Without a partition the key is resolved through the default session. With a
            	// partition, ContextSessionFactory is used instead.
            	return (WarrantyProgramService)(object)SessionFactory.Load("IDES.WARRANTY_PROGRAM_SERVICE", key);
            }
            return (WarrantyProgramService)(object)ContextSessionFactory.Load(partition, "IDES.WARRANTY_PROGRAM_SERVICE", key);
        }
        /// <summary>
        /// Binds the fixed data name. The protected overload below lets a subclass supply a
        /// different one.
        /// </summary>
        public WarrantyProgramService() : base("IDES.WARRANTY_PROGRAM_SERVICE")
        {}
        protected WarrantyProgramService(string DataName) : base(DataName)
        {}
        #endregion

        #region Serialization
        protected WarrantyProgramService(EntityDefinition od, Partition apartment, Object pkValue) : base(od, apartment, pkValue){}
        /// <summary>
        /// Used when an instance is rebuilt by ISerializable deserialization.
        /// </summary>
        protected WarrantyProgramService(SerializationInfo info, StreamingContext context) : base(info, context){}
        #endregion

        #region Protected Implementation
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            return QueryProvider.GetQuery(definition, partition, key);
        }
        protected override QueryResult CreateIdentityQuery()
        {
            // The update query is built from this object's identity as held by Context.
            return UpdateQueryProvider.GetQuery(Context.GetIdentity(this));
        }
        #endregion

        #region Public Implementation
        public override void DefineCommands(CommandBuilder builder, QueryResult query, string name, CommandContext context)
        {
            // Defining comes first so the removal below applies to the complete command set. In
            // the reverse order, the update command would still be present.
            CommandDefiner.Define(this, builder, query, name, context);
            CommandRemover.Remove(builder, QueryResult.UpdateEntity);
        }
        #endregion
        #endregion
    }
}
