// Stand-in for the vendor's client services as the contract's form (InsurancePolicyForm) calls them:
// conditions on attribute paths (Predicate and its constants), the list and form openers (OpenManager,
// EditorService, PickerService), the entity managers (saving a form's entity, applying an edited copy,
// loading by key), processes made by name (GEnv.Process), report documents, error logging and the
// insurance base entities (terms, risks, insured persons) that the form's unused helpers name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace GEst.Controls.ObjectList
{
    /// <summary>Conditions on attribute paths.</summary>
    public static partial class Predicate
    {
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => new VCLib.Expressions.CompareCriteria(left, right, VCLib.Expressions.CompareKind.Equal);
    }

    /// <summary>An entity as the operand of a condition.</summary>
    public partial class EntityConstant : VCLib.Expressions.ConstantExpression
    {
        public EntityConstant(object entity, object type) : base(entity)
        {
        }
    }

    /// <summary>The entity definition of a data name as the operand of a condition.</summary>
    public partial class ClassConstant : VCLib.Expressions.ConstantExpression
    {
        public ClassConstant(string className, object type, object owner) : base(className)
        {
        }
    }

    /// <summary>A constant value as the operand of a condition.</summary>
    public partial class Constant : VCLib.Expressions.ConstantExpression
    {
        public Constant(object value) : base(value)
        {
        }
    }

    /// <summary>The null value as the operand of a condition.</summary>
    public partial class NullConstant : VCLib.Expressions.ConstantExpression
    {
        public NullConstant(object type) : base(null)
        {
        }
    }

    /// <summary>A caption made of its parts (texts and entities shown by their names).</summary>
    public partial class FormatContainer
    {
        private readonly object[] parts;

        public FormatContainer(params object[] parts)
        {
            this.parts = parts;
        }

        public override string ToString() => string.Concat(parts.Select(GEst.UI.RecordUtils.ToString));
    }

    /// <summary>Opens lists (a dictionary item: entity and filter) in the main window.</summary>
    public static partial class OpenManager
    {
        public static Form Open(VCLib.Client.DictionaryItem item) => VCLib.Client.ClientApplication.OpenList(item);
    }

    /// <summary>Opens an entity in the form a module registered for it.</summary>
    public static partial class EditorService
    {
        /// <summary>The entity after its form was closed with OK, null when it was cancelled.</summary>
        public static EntityData Edit(EntityData entity, bool modal) => GEst.UI.EntityEditor.Edit(entity, modal, (Form)null, null, null);
    }

    /// <summary>Lets the user choose rows of a dictionary item's list.</summary>
    public static partial class PickerService
    {
        public static EntityData Pick(VCLib.Client.DictionaryItem item) => PickMany(item)?.FirstOrDefault();

        public static VCLib.Client.SelectedGroup PickMany(VCLib.Client.DictionaryItem item) => VCLib.Client.ClientApplication.SelectObjects(item, true);
    }

    /// <summary>The values a path reaches from an entity (through its collections).</summary>
    public static partial class PathEvaluator
    {
        public static IList Evaluate(object context, AttributeKey path)
        {
            List<object> values = new List<object> { context };
            foreach (string name in path.Names)
                values = values.OfType<EntityData>().Where(e => e.Definition.GetAttribute(name) != null)
                    .SelectMany(e => e.Record.GetValue(name) is Acts.EntityCollection items ? items.Cast<object>() : new[] { e.Record.GetValue(name) is ReferenceValue r ? r.Entity : e.Record.GetValue(name).Value })
                    .Where(v => v != null).ToList();
            return values;
        }
    }

    /// <summary>Error logging of the client.</summary>
    public static partial class Error
    {
        public static void Log(Exception error) => System.Diagnostics.Trace.WriteLine(error);
    }

    /// <summary>Message boxes of the data forms.</summary>
    public static partial class DataFormHelper
    {
        public static DialogResult ShowMessagebox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);

        public static DialogResult ShowMessagebox(string text)
        {
            VCLib.Client.ClientApplication.ShowMessage(null, text, "", MessageBoxIcon.None);
            return DialogResult.OK;
        }
    }

    /// <summary>The MDI manager's state of a form.</summary>
    public static partial class MDIManager
    {
        public partial class ManagerStateData
        {
            private readonly Form form;

            public ManagerStateData(Form form)
            {
                this.form = form;
            }

            /// <summary>Closes the form without asking again.</summary>
            public void CloseAndDisableData() => form.Close();
        }
    }

    /// <summary>The persistence of a form's entity.</summary>
    public static partial class PersistentEntityManager
    {
        /// <summary>Throws away the form's unsaved changes (reads its entity's values again into its controls).</summary>
        public static void DiscardChanges(VCLib.Client.VCLibDataForm form) => form.LoadValues();
    }

    /// <summary>The current entity of a list controller.</summary>
    public static partial class EntitySingleton
    {
        public static void InvalidateCurrentEntity(DataGridView controller) => controller.ClearSelection();
    }

    /// <summary>Processes made by name.</summary>
    public static partial class GEnv
    {
        public static readonly ProcessFactory Process = new ProcessFactory();

        public partial class ProcessFactory
        {
            public VCLib.Common.Process CreateInstance(string name) => new VCLib.Common.Process(name);

            public VCLib.Common.Process CreateInstance(string name, object argument) => new VCLib.Common.Process(name, argument);

            /// <summary>The call of a stored procedure with its parameters (the process that runs the database's procedure).</summary>
            public VCLib.Common.Process CreateStoredCall(string procedure, Hashtable parameters) => VCLib.Server.StoredProcedure.CreateProcess(procedure, parameters);

            /// <summary>Runs the processes in order: the client saves an entity of a SaveEntity, a handler runs any other.</summary>
            public void ExecuteAll(IEnumerable<VCLib.Common.Process> processes, bool async)
            {
                foreach (VCLib.Common.Process process in processes)
                    if (process.Name == "SaveEntity")
                        VCLib.Client.ClientApplication.RunProcess(process);
                    else
                        process.Execute();
            }
        }
    }

    /// <summary>The documents a report process made.</summary>
    public static partial class ReportService
    {
        public static IList<object> GetResults(object output, VCLib.Common.Process process)
        {
            object document = process.Parameters.TryGetValue("Document", out object value) ? value : null;
            if (document == null)
                throw new NotSupportedException("The report engine is not available: " + process.Name);
            return new List<object> { document };
        }
    }

    /// <summary>Shows a report document.</summary>
    public static partial class ReportViewer
    {
        public static void Show(object document, bool modal) => VCLib.Client.PlainReports.Show((VCLib.Common.Collections.ReportResult)document);
    }

    /// <summary>Prints policies (the report engine's policy document).</summary>
    public static partial class PolicyPrinting
    {
        public static void Print(VCLib.Client.SelectedGroup policies)
        {
            VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", policies);
            process.Add("Template", "Policy");
            ReportViewer.Show(ReportService.GetResults(process.Execute(), process)[0], false);
        }
    }

    /// <summary>The filters of the records the current user may see.</summary>
    public static partial class UserFilters
    {
        /// <summary>The records the current user made (their Users attribute).</summary>
        public static AttributeKey OwnRecords() => Predicate.Equal(new AttributeKey("Users"), new Constant(VCLib.Client.ModuleManager.CurrentUser));
    }

    /// <summary>Validates an entity in a context.</summary>
    public static partial class Validator
    {
        public static ValidationResults.ValidationResult Validate(EntityData entity, object context) => entity?.ValidateIn(new Validation.ValidationContext(entity));
    }

    /// <summary>The partition of the client's entities.</summary>
    public static partial class EntityContext
    {
        public static Sessions.Partition Current => null;
    }

    /// <summary>The terms of an insurance policy.</summary>
    public partial class PolicyTerms : EntityData
    {
        protected PolicyTerms(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }

        public Acts.EntityCollection Items => (Acts.EntityCollection)Record.GetValue("Items");
        public Acts.EntityCollection Sums => (Acts.EntityCollection)Record.GetValue("Sums");
        public DataValue Currency => Record.GetValue("Currency");
        public DataValue StartDate => Record.GetValue("StartDate");
        public DataValue Premium => Record.GetValue("Premium");
        public DataValue Franchise => Record.GetValue("Franchise");
    }

    /// <summary>A risk covered by a policy's terms.</summary>
    public partial class TermsItem : EntityData
    {
        protected TermsItem(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }

        public EntityData Owner { get => (EntityData)Record.GetValue("Owner").GetValue(); set => Record.GetValue("Owner").Value = value; }
        public RiskRecord Risk { get => (RiskRecord)Record.GetValue("Risk").GetValue(); set => Record.GetValue("Risk").Value = value; }
    }

    /// <summary>A risk of the risks catalogue.</summary>
    public partial class RiskRecord : EntityData
    {
        protected RiskRecord(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }
    }

    /// <summary>A sum insured of a policy's terms.</summary>
    public partial class TermsSum : EntityData
    {
        protected TermsSum(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }

        public DataValue Currency => Record.GetValue("Currency");
        public DataValue Date => Record.GetValue("Date");
        public DataValue Comment => Record.GetValue("Comment");
    }

    /// <summary>Edits a policy's terms in their form.</summary>
    public static partial class TermsEditor
    {
        public static EntityData Edit(EntityData terms, bool modal, object mode, IWin32Window owner, object path) => EditorService.Edit(terms, modal);
    }

    /// <summary>An insured person (his name, document and contacts).</summary>
    public partial class InsuredPerson : EntityData
    {
        protected InsuredPerson(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition, key)
        {
        }

        public DataValue LastName => Record.GetValue("LastName");
        public DataValue FirstName => Record.GetValue("FirstName");
        public DataValue MiddleName => Record.GetValue("MiddleName");
        public DataValue DocumentSeries => Record.GetValue("DocumentSeries");
        public DataValue DocumentNumber => Record.GetValue("DocumentNumber");
        public DataValue Address => Record.GetValue("Address");
        public DataValue Phone => Record.GetValue("Phone");
        public DataValue BirthDate => Record.GetValue("BirthDate");
        public DataValue Email => Record.GetValue("Email");
        public EntityData Citizenship { get => (EntityData)Record.GetValue("Citizenship").GetValue(); set => Record.GetValue("Citizenship").Value = value; }
        public EntityData Gender { get => (EntityData)Record.GetValue("Gender").GetValue(); set => Record.GetValue("Gender").Value = value; }
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>Sets a named parameter of the process.</summary>
        public void Add(string name, object value) => Parameters[name] = value;
    }
}

namespace Acts
{
    public partial class EntityCollection
    {
        /// <summary>A new entity of the collection (its back reference set).</summary>
        public VCLib.Entities.EntityData CreateNew() => AddNew();
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The process that saves the entity (the client's SaveEntity).</summary>
        public VCLib.Common.Process GetSaveProcess() => new VCLib.Common.Process("SaveEntity", this);
    }
}
