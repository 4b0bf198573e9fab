/*
 * Represents one recorded movement of money between contract programs, stored as a persistent
 * IDES.CONTRACT_PROGRAM_MOVEMENT record whose columns are read and written through name-keyed
 * accessors. Value columns are cast straight from the record, while references to programs, users
 * and subject units are turned into entities by Converter.ToEntity. Validation rejects a movement
 * whose initial and target programs are the same entity. The command set drops update and delete,
 * so those two commands are not offered for a movement.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;
namespace ContractProgramMovements
{
    // IDES.CONTRACT_PROGRAM_MOVEMENT

    #region Class


    [Serializable]
    public partial class ContractProgramMovement: Persistence.PersistentObject
    {
        #region Constructors

        /// <summary>
        /// The public constructor binds the object to the IDES.CONTRACT_PROGRAM_MOVEMENT data name;
        /// the protected ones pass a data name, or a definition, partition and key value, straight
        /// to the base class.
        /// </summary>
        public ContractProgramMovement() : base("IDES.CONTRACT_PROGRAM_MOVEMENT") { }
        protected ContractProgramMovement(string DataName) : base(DataName) { }
        protected ContractProgramMovement(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Lets the [Serializable] object be rebuilt from SerializationInfo by the base class.
        /// </summary>
        protected ContractProgramMovement(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apt, object po)
        {
            // Query building is handed to MovementQueryBuilder with the same definition, partition
            // and argument, unchanged.
            return MovementQueryBuilder.Build(od, apt, po);
        }

        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The identity query is built from the identity that the context holds for this
            // object.
            return MovementIdentityQueryBuilder.Build(Context.GetIdentity(this));
        }
        /// <summary>
        /// Each getter looks up its column by name in this object's record; value columns such as
        /// Amount are cast through object, while reference columns such as InitialContractProgram
        /// go through Converter.ToEntity.
        /// </summary>
        public Identifiers.IdValue ContractProgramMovementId() { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgramMovementID"); }
        public Amounts.MoneyValue Amount() { return (Amounts.MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Amount"); }
        public Dates.DateValue MakeDate() { return (Dates.DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate"); }
        public Quantities.TextValue Reason() { return (Quantities.TextValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Reason"); }
        public Insurance.ContractPrograms.ContractProgram InitialContractProgram() { return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InitialContractProgram")); }
        /// <summary>
        /// Setters keep the column holder in place and pass it with the new entity to
        /// ValueWriter.Write.
        /// </summary>
        public void SetInitialContractProgram(Insurance.ContractPrograms.ContractProgram value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InitialContractProgram"), value); }
        public Insurance.ContractPrograms.ContractProgram TargetContractProgram() { return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TargetContractProgram")); }
        public void SetTargetContractProgram(Insurance.ContractPrograms.ContractProgram value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TargetContractProgram"), value); }
        public Insurance5.UserRecord Users() { return (Insurance5.UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users")); }
        public void SetUsers(Insurance5.UserRecord value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value); }
        public App.ContractSubjects.ContractSubjectUnit InitialContractSubjectUnit() { return (App.ContractSubjects.ContractSubjectUnit)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InitialContractSubjectUnit")); }
        public void SetInitialContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InitialContractSubjectUnit"), value); }
        public App.ContractSubjects.ContractSubjectUnit TargetContractSubjectUnit() { return (App.ContractSubjects.ContractSubjectUnit)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TargetContractSubjectUnit")); }
        public void SetTargetContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value) { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TargetContractSubjectUnit"), value); }
        #endregion


        #region Custom

        protected override void OnSaving()
        {
            SavingHandler.OnSaving(this);
        }

        protected override Rules.ValidationResult Validate(Validation.ValidationContext context)
        {
            // Base validation runs first, and its result dk also collects the error added below,
            // so base and movement errors come back in one result.
            Rules.ValidationResult dk = BaseValidator.Validate(this, context);

            // The same-program error needs ObjectState.Check to pass and both programs to be set;
            // for example initial P and target P gives an error, while a null target gives none
            // here.
            if (
                ObjectState.Check(this) &&
                (    MovementPrograms.GetInitial(this) != null &&
                    MovementPrograms.GetTarget(this) != null &&
                    EntityComparer.AreEqual(MovementPrograms.GetInitial(this), MovementPrograms.GetTarget(this))))
            {
                // The error is tied to the target program attribute, and its message says funds
                // may not be moved into the same program.
                ValidationErrors.Add(dk, this, AttributeTargetContractProgram, "Перемещение средств в одну и ту же программу запрещено");
            }

            return dk;
        }

        public override void DefineCommands(Commands.CommandBuilder cc, Collections2.QueryResult sc, string cm, CommandContexts.CommandContext cons)
        {
            // Base commands are defined first; excluding before this call would act on a command
            // set the base step has not filled yet.
            BaseCommands.Define(this, cc, sc, cm, cons);
            Core.Holders.CommandSet.Exclude(cc, Collections2.QueryResult.UpdateCommand);
            Core.Holders.CommandSet.Exclude(cc, Collections2.QueryResult.DeleteCommand);
        }

        #endregion

        #region Constants
        /// <summary>
        /// Runs once per type and caches a column key for each attribute name;
        /// AttributeTargetContractProgram set here is the key that Validate reports its error
        /// against.
        /// </summary>
        static ContractProgramMovement()
        {
            AttributeContractProgramMovementId = ColumnKeyProvider.GetColumn("ContractProgramMovementID");
            AttributeAmount = ColumnKeyProvider.GetColumn("Amount");
            AttributeMakeDate = ColumnKeyProvider.GetColumn("MakeDate");
            AttributeReason = ColumnKeyProvider.GetColumn("Reason");
            AttributeInitialContractProgram = ColumnKeyProvider.GetColumn("InitialContractProgram");
            AttributeTargetContractProgram = ColumnKeyProvider.GetColumn("TargetContractProgram");
            AttributeUsers = ColumnKeyProvider.GetColumn("Users");
            AttributeInitialContractSubjectUnit = ColumnKeyProvider.GetColumn("InitialContractSubjectUnit");
            AttributeTargetContractSubjectUnit = ColumnKeyProvider.GetColumn("TargetContractSubjectUnit");
        }
        #endregion

    }

    #endregion
}
