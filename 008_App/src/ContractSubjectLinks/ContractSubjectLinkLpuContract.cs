/*
 * Links a contract subject unit to an LpuContract, stored as a persistent
 * IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT record with a money limit, number, attach type, default
 * program and a SumRest. Column values are reached by name through the object's record, references
 * through Converter.ToEntity, and writes through ValueWriter.Write. On save, after the shared
 * saving handler, the three exception-record attributes get new IDES.EXCEPTION objects where they
 * are empty. A newly created service-permission record is also opened for IDES.LPU_SERVICE and the
 * link's counter is reset.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;
namespace ContractSubjectLinks
{
    // IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT

    #region Class


    [Serializable]
    public partial class ContractSubjectLinkLpuContract: Persistence.PersistentObject
    {
        #region Constructors

        /// <summary>
        /// The public constructor binds the object to the IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT
        /// data name; the protected ones pass a data name, or a definition, partition and key
        /// value, straight to the base class.
        /// </summary>
        public ContractSubjectLinkLpuContract() : base("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT") { }
        protected ContractSubjectLinkLpuContract(string DataName) : base(DataName) { }
        protected ContractSubjectLinkLpuContract(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Lets the [Serializable] object be rebuilt from SerializationInfo by the base class.
        /// </summary>
        protected ContractSubjectLinkLpuContract(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apt, object po)
        {
            // Query building is handed to LinkQueryBuilder with the same definition, partition and
            // argument, unchanged.
            return LinkQueryBuilder.Build(od, apt, po);
        }

        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The identity query is built from the identity that the context holds for this
            // object.
            return LinkIdentityQueryBuilder.Build(Context.GetIdentity(this));
        }
        /// <summary>
        /// Value columns such as MoneyLimit, Number and AttachType are read by column name from
        /// this object's record and cast through object.
        /// </summary>
        public Identifiers.IdValue ContractSubjectLinkLpuContractId() { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectLinkLpuContractID"); }
        public Amounts.MoneyValue MoneyLimit() { return (Amounts.MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MoneyLimit"); }
        public Quantities.TextValue Number() { return (Quantities.TextValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number"); }
        public ActCatalog.CodeValue AttachType() { return (ActCatalog.CodeValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AttachType"); }
        /// <summary>
        /// Exception, DirectionException and ServicePermissions all hold the same record type, so
        /// mixing up these three accessors compiles without complaint.
        /// </summary>
        public Exceptions.ExceptionRecord Exception() { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception")); }
        /// <summary>
        /// Setters keep the column holder in place and pass it with the new entity to
        /// ValueWriter.Write.
        /// </summary>
        public void SetException(Exceptions.ExceptionRecord value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value); }
        public Exceptions.ExceptionRecord DirectionException() { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException")); }
        public void SetDirectionException(Exceptions.ExceptionRecord value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DirectionException"), value); }
        public Exceptions.ExceptionRecord ServicePermissions() { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions")); }
        public void SetServicePermissions(Exceptions.ExceptionRecord value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServicePermissions"), value); }
        public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit() { return (App.ContractSubjects.ContractSubjectUnit)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit")); }
        public void SetContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value); }
        public Lpu.Contracts.LpuContract LpuContract() { return (Lpu.Contracts.LpuContract)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContract")); }
        public void SetLpuContract(Lpu.Contracts.LpuContract value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContract"), value); }
        public Insurance.ContractPrograms.ContractProgram DefaultContractProgram() { return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DefaultContractProgram")); }
        public void SetDefaultContractProgram(Insurance.ContractPrograms.ContractProgram value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DefaultContractProgram"), value); }
        public SumRestModels.SumRest SumRest() { return (SumRestModels.SumRest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest")); }
        public void SetSumRest(SumRestModels.SumRest value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value); }
        /// <summary>
        /// This column is cast through object like a value column rather than converted by
        /// Converter.ToEntity.
        /// </summary>
        public Acts.UnitHistory LpuContractUnitHistory() { return (Acts.UnitHistory)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractUnitHistory"); }
        #endregion


        #region Custom

        /// <summary>
        /// A save fills any unset Exception, DirectionException and ServicePermissions with newly
        /// created IDES.EXCEPTION objects from this object's context; values already assigned
        /// are kept.
        /// </summary>
        protected override void OnSaving()
        {
            // The shared saving handler runs before the link-specific defaults, so whatever it
            // sets on these attributes is kept by the lines that follow.
            SavingHandler.OnSaving(this);
            // Each default is created in this link's own object context, so the new exception
            // record lives alongside the link that is being saved.
            if (Exception() == null)
                LinkSetters.SetException(this, (Exceptions.ExceptionRecord)(object)ContextFactory.CreateObject(ObjectContext.GetContext(this), "IDES.EXCEPTION", true));
            // This check does not depend on the one above; for example, with Exception already set
            // and DirectionException null, only a direction exception is created.
            if (DirectionException() == null)
                LinkSetters.SetDirectionException(this, (Exceptions.ExceptionRecord)(object)ContextFactory.CreateObject(ObjectContext.GetContext(this), "IDES.EXCEPTION", true));
            // Returning here skips the allow and counter steps too, so a later save that finds all
            // three records set changes nothing after the shared handler and keeps the existing
            // permissions and counter.
            if (ServicePermissions() != null)
                return;
            // The new record has to be assigned before the next line, which reads it back through
            // LinkGetters.GetServicePermissions.
            LinkSetters.SetServicePermissions(this, (Exceptions.ExceptionRecord)(object)ContextFactory.CreateObject(ObjectContext.GetContext(this), "IDES.EXCEPTION", true));
            // The IDES.LPU_SERVICE allowance goes only onto a service-permission record created
            // during this save.
            PermissionWriter.Allow(LinkGetters.GetServicePermissions(this), "IDES.LPU_SERVICE");
            // The counter is set to 0 only when the service permissions are first created.
            NumberWriter.Set(LinkCounters.Get(this), 0);
        }

        #endregion

        #region Constants
        /// <summary>
        /// Runs once per type and caches a column key for each attribute name, matching the names
        /// the accessors above use.
        /// </summary>
        static ContractSubjectLinkLpuContract()
        {
            AttributeContractSubjectLinkLpuContractId = ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContractID");
            AttributeMoneyLimit = ColumnKeyProvider.GetColumn("MoneyLimit");
            AttributeNumber = ColumnKeyProvider.GetColumn("Number");
            AttributeAttachType = ColumnKeyProvider.GetColumn("AttachType");
            AttributeException = ColumnKeyProvider.GetColumn("Exception");
            AttributeDirectionException = ColumnKeyProvider.GetColumn("DirectionException");
            AttributeServicePermissions = ColumnKeyProvider.GetColumn("ServicePermissions");
            AttributeContractSubjectUnit = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
            AttributeLpuContract = ColumnKeyProvider.GetColumn("LpuContract");
            AttributeDefaultContractProgram = ColumnKeyProvider.GetColumn("DefaultContractProgram");
            AttributeSumRest = ColumnKeyProvider.GetColumn("SumRest");
            AttributeLpuContractUnitHistory = ColumnKeyProvider.GetColumn("LpuContractUnitHistory");
        }
        #endregion

    }

    #endregion
}
