// Stand-in for the vendor's data forms and controls as the LPU's case, record and invoice cards call them
// (VCLib.Client, GEst.UI): a control bound to an attribute or a path (SetAttribute, SetAttributePath), a
// label that shows an attribute, the form's entity and context, the check and save of its data, the
// closing of a card, and an entity opened in its card or looked up by its data name.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace GEst.UI
{
    public static partial class ControlBindings
    {
        /// <summary>Binds the control to the attribute.</summary>
        public static void SetAttribute(this Control control, Columns.ColumnKey attribute) => ControlUtils.SetBindableField(control, attribute?.Name);

        /// <summary>Binds the control to the path (its attributes joined with dots).</summary>
        public static void SetAttributePath(this Control control, AttributePath path) => ControlUtils.SetBindableField(control, path?.Text);
    }

    /// <summary>A label that shows an attribute's value.</summary>
    public partial class DbcLabel : Label, IBindableControl
    {
        public string BindableField { get; set; }

        public object BoundValue
        {
            get => string.IsNullOrEmpty(Text) ? null : Text;
            set => Text = value == null ? "" : System.Convert.ToString(value);
        }
    }

    public partial class DbcListView2
    {
        /// <summary>The column whose value colours a row.</summary>
        public string ColorColumn { get; set; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form shows.</summary>
        public EntityData CurrentEntity { get => Entity; set => Entity = value; }

        /// <summary>The context the form was opened in (e.g. LpuSchetCreationCtx).</summary>
        public string ContextName { get; set; }

        /// <summary>The path under which an embedded form is bound in the form that holds it.</summary>
        public string BindingPath => BindableField;

        /// <summary>Writes the controls' values into the entity and checks them; the messages are shown beside the controls.</summary>
        public bool ValidateData()
        {
            errorProvider.Clear();
            if (Entity == null)
                return true;
            WriteValues();
            ValidationResult result = Entity.Check();
            foreach (var message in result.Messages)
            {
                Control control = BoundControls.FirstOrDefault(c => GEst.UI.ControlUtils.GetBindableField(c) == message.Attribute);
                if (control != null)
                    errorProvider.SetError(control, message.Text);
            }
            return result.IsValid;
        }

        /// <summary>Saves the form's data (the entity's own message when it isn't valid).</summary>
        public bool ApplyChanges() => SaveEntity(false);

        public void SaveChanges() => SaveEntity(false);

        public void CloseWindow() => Close();

        public void SetControlsEnabled(bool enabled)
        {
            foreach (Control control in BoundControls)
                control.Enabled = enabled;
        }
    }

    /// <summary>The cards open in the client.</summary>
    public partial class FormNavigator
    {
        public static readonly FormNavigator Instance = new FormNavigator();

        public void CloseForm(Form form, bool force, bool dispose)
        {
            form.Close();
            if (dispose)
                form.Dispose();
        }
    }

    public static partial class ProcessManager
    {
        public static Process CreateProcess(string name) => new Process(name);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        public void SetParameter(string name, object value) => this[name] = value;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Opens the entity's card (COMMAND_OPEN_FORM).</summary>
        public void Show(bool modal, object context, Form owner, AttributePath path) => ClientApplication.OpenForm(this);

        /// <summary>Opens the entity's card in the context (the module that answers it); the entity when the card was saved.</summary>
        public object Open(bool modal, string context, object owner) => VCLib.SDProcessing.CustomFormAdministrator.ShowForm(this, modal, context, owner);
    }

    public partial class EntityLookup
    {
        public Sessions.Partition Partition { get; }

        public EntityLookup(Sessions.Partition partition)
        {
            Partition = partition;
        }

        /// <summary>The stored entity of the data name (its first row); a new one when there is none and create is set.</summary>
        public EntityData GetByCode(string dataName, bool create)
        {
            EntityData found = DataStore.Current.Select(Definitions.EntityDefinition.Get(dataName), r => true).FirstOrDefault();
            return found ?? (create ? EntityData.Create(dataName, true) : null);
        }
    }

    public partial class ReferenceValue
    {
        /// <summary>The referenced entity.</summary>
        public EntityData Resolve(object session) => Entity;
    }

    public partial class AttributePath
    {
        public static AttributePath Create(Columns.ColumnKey first) => new AttributePath(new[] { first });

        public static AttributePath Create(Columns.ColumnKey first, Columns.ColumnKey second) => new AttributePath(new[] { first, second });

        public static AttributePath Create(Columns.ColumnKey first, Columns.ColumnKey second, Columns.ColumnKey third) => new AttributePath(new[] { first, second, third });
    }
}
