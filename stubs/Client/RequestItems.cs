// Stand-in for the vendor's generated domain types of the request items form (namespace Domain: a
// request's case with its violations, the items of a request, deny reasons, cases, services), its
// record editor grid (VCLib.WinForms.Controls.RecordEditor: the rows of a table binding, selection,
// list commands as processes, the modules' commands on its tool bar) and the data helpers it calls (metadata reader, record links, pickers,
// stored procedure runner, process parameters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace Domain
{
    /// <summary>The key of an entity as the domain types give it (the store's key as a Guid).</summary>
    public partial class KeyField
    {
        private readonly EntityData entity;

        public KeyField(EntityData entity)
        {
            this.entity = entity;
        }

        public static Guid Of(object key) => key == null ? Guid.Empty : Identifiers.IdValue.ToGuid(key);

        public Guid Value => Of(entity?.Key);
    }

    public abstract partial class DomainObject
    {
        public KeyField Id => new KeyField(Entity);

        public object KeyValue => Id.Value;

        /// <summary>The attributes read on the next load (all of them here).</summary>
        public Attributes.AttributeSet RequiredAttributes { get; set; }

        public bool IsChanged => Entity.IsNew() || Entity.Record.HasChanges;

        public void Reload() => Entity.Reload();

        public void Load(bool discardChanges, bool withPaths, System.Data.IsolationLevel isolation) => Entity.Reload();

        public bool Save(bool silent)
        {
            Entity.Save();
            return true;
        }

        public void Save() => Entity.Save();

        public void SaveChanges() => Entity.Save();

        public static implicit operator EntityData(DomainObject view) => view?.Entity;
    }

    public partial class Violation
    {
        public static readonly Metadata.AttributeInfo CaseAttribute = new Metadata.AttributeInfo("SchetSluch");
        public static readonly Metadata.AttributeInfo RequestAttribute = new Metadata.AttributeInfo("MedicalRequest");
        public static readonly Metadata.AttributeInfo ItemsAttribute = new Metadata.AttributeInfo("MedicalErrors");
        public static readonly Metadata.AttributeInfo ErrorsAttribute = ItemsAttribute;
        public static readonly Metadata.AttributeInfo ServicesAttribute = new Metadata.AttributeInfo("MedicalReqestSubitems");
        public static readonly Metadata.AttributeInfo SumsAttribute = ServicesAttribute;
        public static readonly Metadata.AttributeInfo MeeActAttribute = new Metadata.AttributeInfo("MedicalActMEE");
        public static readonly Metadata.AttributeInfo EkmpActAttribute = new Metadata.AttributeInfo("MedicalActEKMP");
        public static readonly Metadata.AttributeInfo MeeActsAttribute = MeeActAttribute;
        public static readonly Metadata.AttributeInfo EkmpActsAttribute = EkmpActAttribute;
        public static readonly Metadata.AttributeInfo MeeFlagAttribute = new Metadata.AttributeInfo("IsMEE");
        public static readonly Metadata.AttributeInfo EkmpFlagAttribute = new Metadata.AttributeInfo("IsEKMP");

        /// <summary>The services' attribute: a request's case (IDES.MEDICAL_REQUEST_ITEM) keeps them as its sub-items.</summary>
        private string ServicesName => Entity.Definition.GetAttribute(SERVICES.Name) != null ? SERVICES.Name : ServicesAttribute.Name;

        public MedicalCase Case => (MedicalCase)Reference(CaseAttribute.Name);
        public MedicalRequestView Request => (MedicalRequestView)Reference(RequestAttribute.Name);
        public DomainList<RequestItem> Items => new DomainList<RequestItem>(Entity, ItemsAttribute.Name, e => new RequestItem(e));
        public Field<decimal> MeeDeduction => Get<decimal>("MEEcost");
        public Field<decimal> WithheldAmount => Get<decimal>("EKMPcost");
        public Field<bool> MeeFlag => Get<bool>(MeeFlagAttribute.Name);
        public Field<bool> EkmpFlag => Get<bool>(EkmpFlagAttribute.Name);
        public EntityData MeeAct => Reference(MeeActAttribute.Name);
        public EntityData EkmpAct => Reference(EkmpActAttribute.Name);
        public EntityData Expert { get => Reference("Expert"); set => SetReference("Expert", value); }
    }

    /// <summary>An item of a request: a deny reason found on a case (IDES.MEDICAL_ERROR); kind 0 is MEE, 1 is EKMP.</summary>
    public partial class RequestItem : DomainObject
    {
        public static readonly Metadata.AttributeInfo CaseAttribute = new Metadata.AttributeInfo("SchetSluch");
        public static readonly Metadata.AttributeInfo DenyReasonAttribute = new Metadata.AttributeInfo("DenyReason");
        public static readonly Metadata.AttributeInfo KindAttribute = new Metadata.AttributeInfo("ErrorType");
        public static readonly Metadata.AttributeInfo IncludedAttribute = new Metadata.AttributeInfo("IsMainError");
        public static readonly Metadata.AttributeInfo RequestAttribute = new Metadata.AttributeInfo("MedicalRequest");

        public RequestItem(EntityData entity) : base(entity)
        {
        }

        public static explicit operator RequestItem(EntityData entity) => entity == null ? null : new RequestItem(entity);

        public MedicalCase Case { get => (MedicalCase)Reference(CaseAttribute.Name); set => SetReference(CaseAttribute.Name, value); }
        public DenyReason DenyReason { get => (DenyReason)Reference(DenyReasonAttribute.Name); set => SetReference(DenyReasonAttribute.Name, value); }
        public MedicalRequestView Request { get => (MedicalRequestView)Reference(RequestAttribute.Name); set => SetReference(RequestAttribute.Name, value); }
        public Field<int> Kind => Get<int>(KindAttribute.Name);
        public Field<bool> Included => Get<bool>(IncludedAttribute.Name);
        public Field<DateTime> Period => Get<DateTime>("EnterDate");
        /// <summary>Who changed the item last.</summary>
        public EntityData AuditStamp { get => Reference("Users"); set => SetReference("Users", value); }
    }

    /// <summary>A deny reason (IDES.F014_DENY_REASON) with its deduction percents per care type.</summary>
    public partial class DenyReason : DomainObject
    {
        public static readonly Metadata.AttributeInfo GroupAttribute = new Metadata.AttributeInfo("GroupName");

        public DenyReason(EntityData entity) : base(entity)
        {
        }

        public static explicit operator DenyReason(EntityData entity) => entity == null ? null : new DenyReason(entity);

        public new Field<string> Id => Get<string>("Kod");
        public Field<string> Code => Get<string>("Code");
        public Field<string> Name => Get<string>("Naim");
        public Field<decimal> DeductionPercent => Get<decimal>("ChargeSize");
        public Field<decimal> DeductionPercent1 => Get<decimal>("ChargeSizeStacMEE");
        public Field<decimal> DeductionPercent2 => Get<decimal>("ChargeSizeStacZamMEE");
        public Field<decimal> DeductionPercent3 => Get<decimal>("ChargeSizePolyMEE");
        public Field<decimal> DeductionPercent4 => Get<decimal>("ChargeSizeSkorayaMEE");
    }

    /// <summary>A billed case (IDES.SCHET_SLUCH).</summary>
    public partial class MedicalCase : DomainObject
    {
        public static readonly Metadata.AttributeInfo CodeAttribute = new Metadata.AttributeInfo("IDCASE");
        public static readonly Metadata.AttributeInfo NumberAttribute = new Metadata.AttributeInfo("NHISTORY");
        public static readonly Metadata.AttributeInfo AmountAttribute = new Metadata.AttributeInfo("SUMV");
        public static readonly Metadata.AttributeInfo PatientAttribute = new Metadata.AttributeInfo("PersonalContract");
        public static readonly Metadata.AttributeInfo WithholdingViolationAttribute = new Metadata.AttributeInfo("MedicalRequestItem");

        public MedicalCase(EntityData entity) : base(entity)
        {
        }

        public static explicit operator MedicalCase(EntityData entity) => entity == null ? null : new MedicalCase(entity);

        public Field<string> Number => Get<string>(NumberAttribute.Name);
        public Field<decimal> Amount => Get<decimal>(AmountAttribute.Name);
        public Violation WithholdingViolation => (Violation)Reference(WithholdingViolationAttribute.Name);
        public CareType CareType => (CareType)Reference("USL_OK");
    }

    /// <summary>The terms of care of a case (IDES.V006_MEDICAL_TERMS).</summary>
    public partial class CareType : DomainObject
    {
        public CareType(EntityData entity) : base(entity)
        {
        }

        public static explicit operator CareType(EntityData entity) => entity == null ? null : new CareType(entity);

        public Field<int> Code => Get<int>(Entity.Definition.KeyAttribute.Name);
    }

    /// <summary>A service of a request's case (IDES.MEDICAL_REQEST_SUBITEM) with its sum of the case.</summary>
    public partial class CaseService : DomainObject
    {
        public static readonly Metadata.AttributeInfo TariffAttribute = new Metadata.AttributeInfo("SchetSluchSum");

        public CaseService(EntityData entity) : base(entity)
        {
        }

        public static explicit operator CaseService(SERVICE service) => service == null ? null : new CaseService(service.Entity);

        public Field<decimal> MeeDeduction => Get<decimal>("MEEcost");
        public Field<decimal> WithheldAmount => Get<decimal>("EKMPcost");
        public TreatmentCase Payment => (TreatmentCase)Reference(TariffAttribute.Name);
    }

    public partial class TreatmentCase
    {
        public Field<decimal> Amount => Get<decimal>("SUMV");
    }

    public static partial class Registry
    {
        public static readonly Metadata.AttributeInfo NumberAttribute = new Metadata.AttributeInfo("Number");
        public static readonly Metadata.AttributeInfo DateAttribute = new Metadata.AttributeInfo("Date");
        public static readonly Metadata.AttributeInfo SumAttribute = new Metadata.AttributeInfo("Sum");
        public static readonly Metadata.AttributeInfo StatusAttribute = new Metadata.AttributeInfo("Status");
    }

    public static partial class Patient
    {
        public static readonly Metadata.AttributeInfo FullNameAttribute = new Metadata.AttributeInfo("Name");
    }

    /// <summary>A medical request (IDES.MEDICAL_REQUEST) with its items (the medical errors of its cases).</summary>
    public partial class MedicalRequestView : DomainObject
    {
        public static readonly Columns.ColumnKey IdAttribute = new Columns.ColumnKey("MedicalRequestID");
        public static readonly Columns.ColumnKey NumberAttribute = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey PayerAttribute = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey AreaAttribute = PayerAttribute;
        public static readonly Columns.ColumnKey ExecutorAttribute = new Columns.ColumnKey("Expert");
        public static readonly Columns.ColumnKey FirstDateAttribute = new Columns.ColumnKey("Date");
        public static readonly Columns.ColumnKey SecondDateAttribute = new Columns.ColumnKey("DateStart");
        public static readonly Columns.ColumnKey ThirdDateAttribute = new Columns.ColumnKey("DateEnd");
        public static readonly Columns.ColumnKey FourthDateAttribute = new Columns.ColumnKey("ExpertiseDate");
        public static readonly Columns.ColumnKey LinkDateAttribute = new Columns.ColumnKey("DateCreate");
        public static readonly Columns.ColumnKey FifthDateAttribute = new Columns.ColumnKey("DateActs");
        public static readonly Columns.ColumnKey SixthDateAttribute = new Columns.ColumnKey("ExpertiseStop");
        public static readonly Columns.ColumnKey ItemsAttribute = new Columns.ColumnKey("MedicalErrors");
        public static readonly Columns.ColumnKey RegistriesAttribute = new Columns.ColumnKey("MedicalRequestSchets");

        public MedicalRequestView(EntityData entity) : base(entity)
        {
        }

        public static explicit operator MedicalRequestView(EntityData entity) => entity == null ? null : new MedicalRequestView(entity);

        public DomainList<RequestItem> Items => new DomainList<RequestItem>(Entity, ItemsAttribute.Name, e => new RequestItem(e));
        public Area Area => (Area)Reference(AreaAttribute.Name);
        public Field<long> Number => Get<long>(NumberAttribute.Name);

        public void Reload(bool discardChanges) => Entity.Reload();

        /// <summary>
        /// Puts the request's cases flagged for the review (kind 0: MEE, 1: EKMP) that are in no act of
        /// that kind yet into one new act of the request, and saves them.
        /// </summary>
        public void CreateActs(int kind)
        {
            string flag = kind == 0 ? "IsMEE" : "IsEKMP";
            string actName = kind == 0 ? "MedicalActMEE" : "MedicalActEKMP";
            EntityData act = null;
            foreach (EntityData item in (Acts.EntityCollection)Entity.Record.GetValue("MedicalRequestItems"))
            {
                if (!Convert.ToBoolean(item.Record.Get(flag) ?? false) || item.Record.Get(actName) != null)
                    continue;
                if (act == null)
                {
                    act = EntityData.Create("IDES.MEDICAL_ACT", true);
                    act.Record.GetValue("MedicalRequest").Value = Entity;
                    act.Record.GetValue("DatePost").Value = DateTime.Today;
                    act.Save();
                }
                item.Record.GetValue(actName).Value = act;
                item.Save();
            }
        }
    }

    /// <summary>The clinic of a request (IDES.LPU) and its district.</summary>
    public partial class Area : DomainObject
    {
        public static readonly Metadata.AttributeInfo DistrictAttribute = new Metadata.AttributeInfo("Rajon");

        public Area(EntityData entity) : base(entity)
        {
        }

        public static explicit operator Area(EntityData entity) => entity == null ? null : new Area(entity);

        public District District => (District)Reference(DistrictAttribute.Name);
    }

    public partial class District : DomainObject
    {
        public static readonly Metadata.AttributeInfo CodeAttribute = new Metadata.AttributeInfo("Code");

        public District(EntityData entity) : base(entity)
        {
        }

        public static explicit operator District(EntityData entity) => entity == null ? null : new District(entity);

        public Field<string> Code => Get<string>(CodeAttribute.Name);
    }

    /// <summary>The values of a reference (all its attributes).</summary>
    public static partial class Reference
    {
        public static readonly Metadata.AttributeInfo ValuesAttribute = new Metadata.AttributeInfo("*");
    }

    /// <summary>An expert (IDES.F004_EXPERT).</summary>
    public partial class Expert : DomainObject
    {
        public Expert(EntityData entity) : base(entity)
        {
        }

        public static explicit operator Expert(EntityData entity) => entity == null ? null : new Expert(entity);
    }

    /// <summary>The stamp of who changes a record: the user who started the program.</summary>
    public static partial class AuditStamp
    {
        public static EntityData Current() => Processing.ProcessHandlerBase.CurrentUser as EntityData;
    }

    public static partial class ReportingPeriod
    {
        public static DateTime Current() => DateTime.Today;
    }
}

namespace Domain
{
    public abstract partial class DomainObject
    {
        /// <summary>The domain view of an entity by its data name (the entity itself when no view stands for it).</summary>
        public static object ViewOf(EntityData entity)
        {
            if (entity == null)
                return null;
            switch (entity.DataName.Substring(entity.DataName.IndexOf('.') + 1))
            {
                case "MEDICAL_REQUEST_ITEM": return new Violation(entity);
                case "MEDICAL_ERROR": return new RequestItem(entity);
                case "F014_DENY_REASON": return new DenyReason(entity);
                case "SCHET_SLUCH": return new MedicalCase(entity);
                default: return entity;
            }
        }
    }

    public partial class DomainList<T>
    {
        /// <summary>Takes every row out of the collection.</summary>
        public void Clear()
        {
            foreach (T item in this.ToList())
                Remove(item);
        }
    }

    public static partial class ORGANIZATION
    {
        public static readonly Metadata.AttributeInfo NameAttribute = new Metadata.AttributeInfo("Name");
    }
}

namespace VCLib.Common
{
    /// <summary>An entity handed to a process: the process saves it when it runs.</summary>
    public partial class ProcessParameter
    {
        public EntityData Entity { get; }

        public ProcessParameter(EntityData entity)
        {
            Entity = entity;
        }
    }

    public static partial class ProcessParameterExtensions
    {
        /// <summary>Adds the entity to the records that the process saves when it runs.</summary>
        public static void Add(this Dictionary<string, object> parameters, ProcessParameter parameter)
        {
            List<Record> records = parameters.TryGetValue("Records", out object list) ? (List<Record>)list : null;
            if (records == null)
                parameters["Records"] = records = new List<Record>();
            if (parameter.Entity != null && !records.Contains(parameter.Entity.Record))
                records.Add(parameter.Entity.Record);
        }
    }

    public partial class Process
    {
        /// <summary>The command the process runs.</summary>
        public string EntityCode => Name;

        /// <summary>The entity the process runs on.</summary>
        public EntityData Record => Value as EntityData;

        public bool Changed { get; set; }

        /// <summary>The entity of the data name that the command was given along (the row chosen for it), or null.</summary>
        public EntityData GetParentEntity(string dataName)
        {
            EntityData parent = this["Parent"] as EntityData;
            return parent != null && parent.Definition == Definitions.EntityDefinition.Get(dataName) ? parent : null;
        }
    }

    public partial class ProcessOutput
    {
        /// <summary>The entity the process gave back (or ran on), as its domain view.</summary>
        public object GetEntity(Process process) => Domain.DomainObject.ViewOf(Result as EntityData ?? process.Record);
    }

    public static partial class EntityHelper
    {
        /// <summary>A new process of the name (a blank process only saves the entities handed to it).</summary>
        public static Process GetEntityTypeByIdentifier(string name) => new Process(name);
    }

    public static partial class ProcessHelper
    {
        /// <summary>The process that opens the entity's card in the context of the name (run, it shows the card the modules give for that context).</summary>
        public static Process Create(EntityData entity, bool interactive, string name, object owner, object context)
        {
            Process process = new Process(VCLib.Client.CommandRoutes.OpenForm, entity);
            process["Context"] = name;
            process["Owner"] = owner;
            process.Interactive = interactive;
            return process;
        }
    }
}

namespace VCLib.Expressions
{
    /// <summary>The condition that the attribute path has the value.</summary>
    [Serializable]
    public partial class EqualsExpression : CompareCriteria
    {
        public EqualsExpression(AttributeKey path, AttributeKey value) : base(path, value, CompareKind.Equal)
        {
        }
    }

    /// <summary>A constant value of a condition.</summary>
    [Serializable]
    public partial class ValueExpression : ConstantExpression
    {
        public ValueExpression(object value) : base(value)
        {
        }
    }
}

namespace VCLib.Client
{
    /// <summary>The commands a record editor's user chose, one process per selected row.</summary>
    public partial class ProcessRequestEventArgs : EventArgs
    {
        public List<VCLib.Common.Process> Processes { get; } = new List<VCLib.Common.Process>();

        public bool Handled { get; set; }
    }

    public delegate void ProcessRequestEventHandler(object sender, ProcessRequestEventArgs e);

    public enum SessionMode
    {
        Shared,
    }

    public partial interface ISessionBound
    {
        GEst.Expression.DataSession Session { get; set; }
    }

    /// <summary>The description of a table (entity) and the reader of its rows.</summary>
    public partial class RecordMetadata : ISessionBound
    {
        public string DataName { get; }
        public bool LoadAllRecords { get; set; }
        public Attributes.AttributeSet PreloadAttributes { get; set; }
        public GEst.Expression.DataSession Session { get; set; }

        public RecordMetadata(string dataName)
        {
            DataName = dataName;
        }

        /// <summary>The table's rows.</summary>
        public SelectedGroup Select()
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(DataName);
            return new SelectedGroup(definition == null ? new List<EntityData>() : DataStore.Current.Select(definition, r => true));
        }
    }

    public static partial class MetadataStorage
    {
        public static RecordMetadata GetRecord(string dataName) => new RecordMetadata(dataName);
    }

    /// <summary>Runs a stored procedure of the database on an entity.</summary>
    public static partial class ProcedureRunner
    {
        public static object Execute(EntityData entity, string procedure, bool wait, bool silent, object parameters)
        {
            throw new NotSupportedException("The stored procedure " + procedure + " belongs to the database, which can't be had here.");
        }
    }

    public static partial class CardEditor
    {
        /// <summary>Opens the entity's form.</summary>
        public static void EditCard(EntityData entity, bool modal, object context, System.Windows.Forms.Form owner, object parameters) => ClientApplication.OpenForm(entity);
    }

    public static partial class RecordLink
    {
        /// <summary>The entity as the reference an attribute keeps (the entity itself here).</summary>
        public static EntityData Resolve(EntityData entity, object session) => entity;
    }

    public static partial class RecordPicker
    {
        /// <summary>The row the user picks from the binding's list (null when cancelled).</summary>
        public static EntityData Pick(DictionaryItem binding) => binding.ShowDialog(true) as EntityData;
    }

    public partial class DictionaryItem
    {
        /// <summary>Whether the list reads its rows when shown.</summary>
        public bool AutoLoad { get; set; }
    }

    public partial class VCLibDataForm
    {
        /// <summary>Reads the entity again and shows its values.</summary>
        public void RefreshForm()
        {
            Entity?.Reload();
            LoadValues();
            RefreshState();
        }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The entity the list is shown for.</summary>
        public EntityData Context { get; set; }
    }
}

namespace GEst.Expression
{
    public partial class DataSession
    {
        public DataSession(VCLib.Client.SessionMode mode) : this()
        {
        }
    }
}

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        /// <summary>The attribute of the linked entity that the box shows.</summary>
        public VCLib.Entities.AttributePath DisplayPath { get; set; }
    }
}

namespace VCLib.WinForms.Controls
{
    /// <summary>A grid of the rows of a table binding with its list commands: the commands the started modules define for the current row in the context of the binding's owner (its data name), on a tool bar.</summary>
    public partial class RecordEditor : UserControl
    {
        public DbcGrid dbcGrid = new DbcGrid();

        private readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Name = "Commands" };

        public RecordEditor()
        {
            dbcGrid.Dock = DockStyle.Fill;
            Controls.Add(dbcGrid);
            Controls.Add(tools);
            dbcGrid.SelectedIndexChanged += (s, e) => ShowCommands();
        }

        /// <summary>Shows the binding's columns.</summary>
        public void Initialize() => dbcGrid.LoadData();

        private EntityData CurrentRow => dbcGrid.SelectedIndices.Count == 0 ? null : dbcGrid.Records[dbcGrid.SelectedIndices[0]];

        private void ShowCommands()
        {
            if (CurrentRow == null)
                tools.Items.Clear();
            else
                VCLib.Client.ModuleCommands.Show(tools, CurrentRow, dbcGrid.Binding?.Context?.DataName, RunCommand);
        }

        /// <summary>Runs a command on the selected rows: the form's handler (ProcessRequest) first; a command it leaves opens the row's card in the command's context (a form command) or goes to the module that routes it.</summary>
        public void RunCommand(string name)
        {
            EntityData row = CurrentRow;
            bool formCommand = ((tools.Items[name]?.Tag as VCLib.Client.ItemEntry)?.Item as ToolStripItem)?.Tag is Domain.OpenFormItem; // read before the form's handler reloads the grid, which takes the commands off
            if (row == null || dbcGrid.RunCommand(name, null))
                return;
            if (formCommand)
                VCLib.SDProcessing.CustomFormAdministrator.ShowForm(row, true, name, FindForm());
            else
                VCLib.Client.ClientApplication.RunCommand(name, row.DataName, row.AsSharedView());
            dbcGrid.RefreshData(false, false);
        }
    }

    public partial class DbcGrid : ListView
    {
        public DbcGrid()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public VCLib.Client.DictionaryItem Binding { get; set; }

        public RecordList Records { get; } = new RecordList();

        /// <summary>The user chose a command on the selected rows.</summary>
        public event VCLib.Client.ProcessRequestEventHandler ProcessRequest;

        /// <summary>Reads the binding's rows that its filter lets through.</summary>
        public void LoadData()
        {
            Records.Clear();
            Items.Clear();
            Columns.Clear();
            Definitions.EntityDefinition definition = Binding == null ? null : Definitions.EntityDefinition.Get(Binding.TableName);
            if (definition == null)
                return;
            List<string> columns = (Binding.Columns ?? new Attributes.AttributeSet()).ToList();
            foreach (string column in columns)
                Columns.Add(column, 120);
            AttributeKey filter = Binding.Filter as AttributeKey;
            foreach (EntityData row in DataStore.Current.Select(definition, r => true))
            {
                if (filter != null && !Convert.ToBoolean(filter.Evaluate(row)))
                    continue;
                Records.Add(row);
                ListViewItem item = new ListViewItem(columns.Select(c => Text(new AttributeKey(c.Split('.').Select(n => new AttributeKey(n)).ToArray()).Evaluate(row))).DefaultIfEmpty(Convert.ToString(row.Key)).ToArray());
                Items.Add(item);
            }
        }

        /// <summary>The text of a cell: a collection's (the row's errors, its services) is the number of its rows.</summary>
        private static string Text(object value) => value is ICollection rows ? Convert.ToString(rows.Count) : Convert.ToString(value);

        public void RefreshData(bool keepSelection, bool async) => LoadData();

        public int SelectedCount => SelectedIndices.Count;

        /// <summary>The entities of the selected rows.</summary>
        public VCLib.Client.SelectedGroup GetSelection(bool loaded) => new VCLib.Client.SelectedGroup(SelectedIndices.Cast<int>().Select(i => Records[i]));

        /// <summary>Runs the command on the selected rows (with the entity chosen for it, if any): one process per row, handed to the form.</summary>
        public bool RunCommand(string command, EntityData parent)
        {
            VCLib.Client.ProcessRequestEventArgs args = new VCLib.Client.ProcessRequestEventArgs();
            foreach (EntityData row in GetSelection(true))
            {
                VCLib.Common.Process process = new VCLib.Common.Process(command, row);
                process["Parent"] = parent;
                args.Processes.Add(process);
            }
            ProcessRequest?.Invoke(this, args);
            return args.Handled;
        }
    }

    /// <summary>The entities of a grid's rows.</summary>
    public partial class RecordList : List<EntityData>
    {
        /// <summary>The row of the entity, as its domain view (null when the grid doesn't show it).</summary>
        public object Find(EntityData entity) => Domain.DomainObject.ViewOf(this.FirstOrDefault(e => e.DataName == entity?.DataName && Equals(e.Key, entity.Key)));
    }
}
