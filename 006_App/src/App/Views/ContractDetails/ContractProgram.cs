using VCLib.Entities;

namespace App.Views.ContractDetails
{
    /// <summary>
    /// A contract program (IDES.CONTRACT_PROGRAM) as the contract details form names it: the keys of its
    /// attributes (Program is its WarrantyProgram, Code the warranty program's code) and the program itself.
    /// The model has no attributes for its number, payment flags, report period, direction, summary and
    /// its three condition lists: those controls stay empty.
    /// </summary>
    public partial class ContractProgram : IEntityView
    {
        public static readonly Columns.ColumnKey Program = new Columns.ColumnKey("WarrantyProgram");
        public static readonly Columns.ColumnKey Code = new Columns.ColumnKey("WarrantyProgram.Code");
        public static readonly Columns.ColumnKey Number = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey FirstConditions = new Columns.ColumnKey("FirstConditions");
        public static readonly Columns.ColumnKey SecondConditions = new Columns.ColumnKey("SecondConditions");
        public static readonly Columns.ColumnKey ThirdConditions = new Columns.ColumnKey("ThirdConditions");
        public static readonly Columns.ColumnKey PaymentFlags = new Columns.ColumnKey("PaymentFlags");
        public static readonly Columns.ColumnKey ReportPeriod = new Columns.ColumnKey("ReportPeriod");
        public static readonly Columns.ColumnKey Direction = new Columns.ColumnKey("Direction");
        public static readonly Columns.ColumnKey Summary = new Columns.ColumnKey("Summary");

        public EntityData Entity { get; }

        private ContractProgram(EntityData entity)
        {
            Entity = entity;
        }

        public static explicit operator ContractProgram(EntityData entity) => entity == null ? null : new ContractProgram(entity);

        /// <summary>The codes reference of the program: its warranty program.</summary>
        public EntityData Codes => (Entity.Record.GetValue("WarrantyProgram") as ReferenceValue)?.Entity;

        /// <summary>The payment flags (none in the model: no flag is set).</summary>
        public ProgramFlags Flags => new ProgramFlags(Entity.Definition.GetAttribute("PaymentFlags") == null ? 0 : System.Convert.ToInt32(Entity.Record.Get("PaymentFlags") ?? 0));

        public object FirstConditionValues => ValueOf(FirstConditions);
        public object SecondConditionValues => ValueOf(SecondConditions);
        public object ThirdConditionValues => ValueOf(ThirdConditions);

        public void UpdateFirstConditions(object values) => SetValue(FirstConditions, values);
        public void UpdateSecondConditions(object values) => SetValue(SecondConditions, values);
        public void UpdateThirdConditions(object values) => SetValue(ThirdConditions, values);

        private object ValueOf(Columns.ColumnKey attribute) => Entity.Definition.GetAttribute(attribute.Name) == null ? null : Entity.Record.Get(attribute.Name);

        private void SetValue(Columns.ColumnKey attribute, object value)
        {
            if (Entity.Definition.GetAttribute(attribute.Name) != null)
                Entity.Record.Set(attribute.Name, value);
        }
    }

    /// <summary>The payment flags of a program.</summary>
    public partial class ProgramFlags
    {
        public int Value { get; }

        public ProgramFlags(int value)
        {
            Value = value;
        }
    }

    /// <summary>The attributes a program's link box shows (a warranty program, IDES.WARRANTY_PROGRAM).</summary>
    public static partial class ContractTerm
    {
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey Term = new Columns.ColumnKey("Term");
    }

    public static partial class TermCode
    {
        public static readonly Columns.ColumnKey Code = new Columns.ColumnKey("Code");
    }

    public static partial class ReferenceEntry
    {
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
    }

    /// <summary>The attributes the report period's rows are filtered by.</summary>
    public static partial class InsuranceProgram
    {
        public static readonly Columns.ColumnKey CodesReference = new Columns.ColumnKey("CodesReference");
        public static readonly Columns.ColumnKey ContractPrograms = new Columns.ColumnKey("ContractPrograms");
    }
}
