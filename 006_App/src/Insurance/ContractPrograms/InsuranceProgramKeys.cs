using System;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace Insurance.ContractPrograms
{
    /// <summary>
    /// A contract program as the sum settings form (App/Views/SumSettings/SumEditForm) reads it: the
    /// attribute keys it binds (ContractPrograms is also the instance collection of ContractProgram,
    /// so the form reaches the keys here), and the program it edits with its parent, children, base
    /// (warranty) program and dates.
    /// </summary>
    public class InsuranceProgramKeys : IEntityView
    {
        /// <summary>The program itself, as the start of a path.</summary>
        public static readonly AttributeKey Root = new AttributeKey(new AttributeKey[0]);
        public static AttributeKey ParentProgram => ContractProgram.ParentProgram;
        public static AttributeKey CodesReference => ContractProgram.CodesReference;
        public static readonly AttributeKey ContractPrograms = new AttributeKey("ContractPrograms");
        public static readonly AttributeKey Code = new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("Code"));
        public static readonly AttributeKey Name = new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("Name"));
        public static readonly AttributeKey Category = new AttributeKey("WarrantyProgram");
        public static readonly AttributeKey InsuranceSum = new AttributeKey("InsuredSum");
        public static readonly AttributeKey InsuranceSumValue = new AttributeKey("InsuredSum");
        public static readonly AttributeKey Direction = new AttributeKey("Direction");
        public static readonly AttributeKey ProgramType = new AttributeKey("ProgramType");
        public static readonly AttributeKey Status = new AttributeKey("Status");
        public static readonly AttributeKey Note = new AttributeKey("Note");

        public EntityData Entity { get; }

        private InsuranceProgramKeys(EntityData program)
        {
            Entity = program;
        }

        public static explicit operator InsuranceProgramKeys(EntityData program) => program == null ? null : new InsuranceProgramKeys(program);

        /// <summary>The parent program (null: none).</summary>
        public InsuranceProgramKeys Parent => (InsuranceProgramKeys)EntityGraph.Reference(Entity, "ContractProgram");

        /// <summary>The base program (the warranty program; null: none).</summary>
        public InsuranceProgramKeys Base => Entity.Definition.GetAttribute("WarrantyProgram") == null ? null : (InsuranceProgramKeys)EntityGraph.Reference(Entity, "WarrantyProgram");

        /// <summary>The programs whose parent this one is.</summary>
        public Acts.EntityCollection Children => (Acts.EntityCollection)Entity.Record.GetValue("ContractPrograms");

        public Dates.DateValue DateBegin => (Dates.DateValue)Entity.Record.GetValue("DateBegin");

        public Dates.DateValue DateEnd => (Dates.DateValue)Entity.Record.GetValue("DateEnd");

        public override string ToString() => Entity.Caption;
    }
}
