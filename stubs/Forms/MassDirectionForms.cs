// Stand-in for the vendor's client pieces that the mass direction form (PolicyForms.PolicySelectionForm)
// calls: the direction (IDES.DIRECTION) and its reserved services read as their views with the names the
// form gives their attributes, the contract unit's attributes, a dictionary condition and value, the
// comparison of a condition, the presenter that makes, finds and edits an entity in its form, the
// select dialog's options, the list's chosen row and reload, and the data form's state of changes.
using System;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using F = Rules2.FieldDescriptor;

namespace cd330cc86f484cfb86a499e51259b2a5
{
    /// <summary>A direction as the mass direction form names its attributes; the model has no kind, address, diagnosis or note of a direction.</summary>
    public partial class DirectionFieldNames
    {
        public static readonly F FLD_PROGRAM = new F("ContractProgram");
        public static readonly F FLD_ORGANIZATION = new F("Lpu");
        /// <summary>The contract unit the direction is issued for.</summary>
        public static readonly F FLD_PERSON = new F("ContractSubjectUnit");
        public static readonly F FLD_KIND = new F("Kind");
        public static readonly F FLD_POLICY = new F("Policy");
        /// <summary>The insured person of the direction's policy.</summary>
        public static readonly F FLD_PATIENT = new F("Policy.Insured");
        public static readonly F FLD_BEGIN_DATE = new F("IssueDate");
        public static readonly F FLD_END_DATE = new F("ValidThrough");
        public static readonly F FLD_DIAGNOSIS = new F("Diagnosis");
        public static readonly F FLD_NOTE = new F("Note");
        public static readonly F FLD_RECORDS = new F("LpuServiceLinkReserves");
        public static readonly F FLD_CONTRACT_SUBJECT = new F("ContractSubjectLinkLpuContract");

        public App.ContractSubjects.ContractSubjectUnit Person
        {
            get => (App.ContractSubjects.ContractSubjectUnit)EntityGraph.Reference(this, FLD_PERSON.Name);
            set => Record.GetValue(FLD_PERSON.Name).Value = value;
        }

        public EntityData Program
        {
            get => EntityGraph.Reference(this, FLD_PROGRAM.Name);
            set => Record.GetValue(FLD_PROGRAM.Name).Value = value;
        }

        public EntityData Organization
        {
            get => EntityGraph.Reference(this, FLD_ORGANIZATION.Name);
            set => Record.GetValue(FLD_ORGANIZATION.Name).Value = value;
        }

        public DataValue Kind
        {
            get => Record.GetValue(FLD_KIND.Name);
            set => Record.GetValue(FLD_KIND.Name).Value = value?.Value;
        }

        public DataValue Address => Record.GetValue("Address");

        public DataValue BeginDate => Record.GetValue(FLD_BEGIN_DATE.Name);

        public DataValue EndDate => Record.GetValue(FLD_END_DATE.Name);

        public DataValue Diagnosis => Record.GetValue(FLD_DIAGNOSIS.Name);

        public DataValue Note => Record.GetValue(FLD_NOTE.Name);

        public Acts.EntityCollection Records => (Acts.EntityCollection)Record.GetValue(FLD_RECORDS.Name);

        public IDES.Entities.ContractSubject ContractSubject
        {
            get => EntityGraph.Reference(this, FLD_CONTRACT_SUBJECT.Name)?.AsSharedView() as IDES.Entities.ContractSubject;
            set => Record.GetValue(FLD_CONTRACT_SUBJECT.Name).Value = value;
        }

        /// <summary>The mass direction the direction is one of.</summary>
        public EntityData Owner
        {
            get => EntityGraph.Reference(this, "MassDirection");
            set => Record.GetValue("MassDirection").Value = value;
        }

    }
}

namespace fc3d8eb7b61c41b583fdaa1027ada889
{
    /// <summary>A service reserved for a direction (IDES.LPU_SERVICE_LINK_RESERVE): how many and which.</summary>
    public partial class RecordFields
    {
        public DataValue Amount => Record.GetValue("ServiceCount");

        public EntityData Service
        {
            get => EntityGraph.Reference(this, "LpuService");
            set => Record.GetValue("LpuService").Value = value;
        }
    }
}

namespace __na535f75d02a70d004da02477
{
    /// <summary>The attributes of a contract unit (IDES.CONTRACT_SUBJECT_UNIT) that the mass direction form filters policies by.</summary>
    public static partial class LexemCodes
    {
        public static readonly F FLD_ID = new F("ContractSubjectUnitID");
        public static readonly F FLD_ORGANIZATION = new F("Contractor");
    }
}

namespace VCLib.Entities
{
    /// <summary>How a condition compares its attribute with its value.</summary>
    public enum ConditionOperator
    {
        Equal,
        NotEqual,
        In,
        NotIn,
    }

    /// <summary>A value of an entity's enumeration attribute (its code).</summary>
    public partial class DictionaryValue
    {
        public int Code { get; }
        public string DataName { get; }
        public string Attribute { get; }

        private DictionaryValue(int code, string dataName, string attribute)
        {
            Code = code;
            DataName = dataName;
            Attribute = attribute;
        }

        public static DictionaryValue Get(int code, string dataName, string attribute) => new DictionaryValue(code, dataName, attribute);
    }

    /// <summary>The condition that an enumeration attribute has (or, not equal, has not) the value.</summary>
    public partial class DictionaryCondition : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        private readonly __n311cf7ddb24ca552cab15fc6.AttributeKey attribute;

        public DictionaryValue Value { get; }
        public bool Equal { get; }

        public DictionaryCondition(F attribute, DictionaryValue value, bool equal) : base("", new string[0])
        {
            this.attribute = attribute;
            Value = value;
            Equal = equal;
        }

        public override object Evaluate(object target) => Equals(Convert.ToString(attribute.Evaluate(target) is DataValue cell ? cell.Value : attribute.Evaluate(target)), Convert.ToString(Value.Code)) == Equal;
    }

    public partial class EntityData
    {
        /// <summary>Whether the entity is new (not stored yet).</summary>
        public EntityState State => new EntityState(IsNew());

        /// <summary>Takes the values of the edited copy (another instance of the same row) into this one.</summary>
        public void Assign(EntityData edited, VCLib.Common.PersistMode mode, object parameters)
        {
            if (edited == null || ReferenceEquals(edited, this))
                return;
            foreach (string column in edited.Record.Columns.ToList())
                Record.Set(column, edited.Record.Get(column));
        }

        /// <summary>Whether the entity is new or has changes not saved.</summary>
        public bool IsChanged => IsNew() || Record.HasChanges;

        /// <summary>Marks the values as the stored ones.</summary>
        public void AcceptChanges() => Record.AcceptChanges();
    }

    public sealed class EntityState
    {
        public bool IsNew { get; }

        public EntityState(bool isNew)
        {
            IsNew = isNew;
        }
    }
}

namespace VCLib.Expressions
{
    public partial class FilterCondition
    {
        /// <summary>The condition that the attribute (a path of them) equals the value.</summary>
        public FilterCondition(F attribute, Filters.FilterValue value) : this(new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name.Split('.').Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray())), value.Item, ComparisonOperator.Equal)
        {
        }

        public FilterCondition(F[] path, Filters.FilterValue value) : this(new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(path.Select(f => new __n311cf7ddb24ca552cab15fc6.AttributeKey(f.Name)).ToArray())), value.Item, ComparisonOperator.Equal)
        {
        }

        /// <summary>The condition that the attribute is (or, NotIn, is not) among the values.</summary>
        public FilterCondition(F attribute, Filters.FilterValue value, ConditionOperator op, bool keys) : this(attribute, value)
        {
            Operator = op == ConditionOperator.NotEqual || op == ConditionOperator.NotIn ? ComparisonOperator.NotEqual : ComparisonOperator.Equal;
        }
    }

    public partial class FilterCondition
    {
        /// <summary>The condition as an expression that holds for the rows that meet it.</summary>
        public static implicit operator GEst.Expression.Lexem(FilterCondition condition) => condition == null ? null : new FilterConditionExpression(condition);
    }

    /// <summary>A filter condition evaluated against a row.</summary>
    public sealed class FilterConditionExpression : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        private readonly FilterCondition condition;

        public FilterConditionExpression(FilterCondition condition) : base("", new string[0])
        {
            this.condition = condition;
        }

        public override object Evaluate(object target) => target is EntityData entity && condition.Matches(entity);
    }

    public partial class LexemBuilder
    {
        /// <summary>The data name of the rows the attribute must reach (TableName).</summary>
        public string LexemName { get => TableName; set { TableName = value; Exists = true; } }
    }
}

namespace Rules2
{
    public partial class FieldDescriptor
    {
        /// <summary>The field as the path of its attributes.</summary>
        public static implicit operator GEst.Expression.Lexem(FieldDescriptor field) => field == null ? null : new __n311cf7ddb24ca552cab15fc6.AttributeKey(field.Name.Split('.').Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray());
    }
}

namespace Identifiers
{
    public partial class IdValue
    {
        public Guid Guid => ToGuid(Value);
    }
}

namespace Filters
{
    public partial class FilterValue
    {
        /// <summary>The value of a condition, of the type given (none: the value's own).</summary>
        public FilterValue(object item, object type) : this(item)
        {
        }
    }
}

namespace __n311cf7ddb24ca552cab15fc6
{
    public partial class AttributeKey
    {
        /// <summary>The path through the fields one after the other.</summary>
        public static implicit operator AttributeKey(F[] path) => path == null ? null : new AttributeKey(path.Select(f => new AttributeKey(f.Name)).ToArray());
    }
}

namespace GEst.UI
{
    /// <summary>Makes, finds and edits an entity in the form registered for it.</summary>
    public static partial class BasePresenter
    {
        /// <summary>A new entity of the data name (as its view where one is declared).</summary>
        public static EntityData CreateEntity(string dataName, bool initialize) => EntityData.CreateNew(dataName, initialize);

        /// <summary>The entity (a row of a list) read as its view.</summary>
        public static EntityData SeekEntity(EntityData entity) => entity?.AsSharedView();

        /// <summary>Opens the entity's form (modal) in the context; the entity when the user confirms, else null.</summary>
        public static EntityData EditEntity(EntityData entity, bool modal, string context, Form owner, object path)
        {
            VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(entity);
            if (form == null)
                return null;
            form.ContextName = context;
            return !VCLib.Client.ClientApplication.ShowForms || form.DialogResult == DialogResult.OK ? entity : null;
        }
    }

    public partial class DbcTextBox
    {
        public Rules2.FieldDescriptor DataField { get => BindableField == null ? null : new Rules2.FieldDescriptor(BindableField); set => BindableField = value?.Name; }
    }

    public partial class DbcCheckBox
    {
        public Rules2.FieldDescriptor DataField { get => BindableField == null ? null : new Rules2.FieldDescriptor(BindableField); set => BindableField = value?.Name; }
    }

    public partial class DbcListView2
    {
        /// <summary>The entity of the chosen row.</summary>
        public EntityData SelectedItem => SelectedEntity;

        /// <summary>The context the rows are edited in.</summary>
        public string ContextName { get; set; }

        /// <summary>The attributes of a row that its form reads.</summary>
        public Attributes.AttributeSet RequiredAttributes { get; set; } = new Attributes.AttributeSet();

        /// <summary>Reads the rows again.</summary>
        public void Reload() => RefreshItems();
    }

    public partial interface BaseDataForm
    {
        ToolStripButton refreshCommand { get; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        ToolStripButton GEst.UI.BaseDataForm.refreshCommand => refreshCommand;

        /// <summary>Whether the form holds changes not saved (set: marks them).</summary>
        public bool Modified
        {
            get => IsModified;
            set { if (value) MarkModified(); else ResetModified(); }
        }

        /// <summary>Writes the controls' values into the entity.</summary>
        public void ApplyChanges(object sender, EventArgs e) => WriteValues();

        public void RefreshData() => LoadValues();

        public void RefreshStatus() => RefreshState();

        public void UpdateCommands() => RefreshCommands();

        public void ResetModified()
        {
            markedModified = false;
            SetModified(false);
        }
    }

    public partial class DictionaryItem
    {
        /// <summary>The conditions the rows must meet besides Filter.</summary>
        public object Constraints { get; set; }

        public bool AllowAdd { get; set; } = true;

        /// <summary>The chosen row (one) or rows (several), null when the user cancels.</summary>
        public object Select(bool modal)
        {
            SelectedGroup selected = ClientApplication.SelectObjects(this, modal);
            if (selected == null || selected.Count == 0)
                return null;
            return MultiSelect ? (object)selected : selected[0];
        }
    }
}
