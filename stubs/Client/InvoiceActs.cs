// Stand-in for the vendor's form data helpers and client process steps as the invoice act's card calls
// them (VCLib.Client, VCLib.Common): the form's read-only state, its modified check and save, a message
// box, a new entity, a process of queued steps (an entity's save, a database procedure) and its run.
using System.Collections;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>The data form's state and save under the vendor's short name.</summary>
    public static partial class Dbcd
    {
        public static bool IsReadOnly(VCLibDataForm form) => form.IsReadOnly;

        /// <summary>Whether the form's entity has changes not saved yet (the controls' values written first).</summary>
        public static bool GetModified(VCLibDataForm form)
        {
            form.WriteValues();
            return form.Entity != null && (form.Entity.IsNew() || form.Entity.Record.HasChanges);
        }

        /// <summary>Saves the form's entity; false (with the message shown) when it isn't valid.</summary>
        public static bool Update(VCLibDataForm form) => form.SaveEntity(false);
    }

    public static partial class DataSourceManager
    {
        /// <summary>Makes the form only show its entity (or edit it again) and brings its controls up to date.</summary>
        public static void SetReadOnly(VCLibDataForm form, bool readOnly)
        {
            form.IsReadOnly = readOnly;
            form.SetControlBindingEnabledState();
        }
    }

    public static partial class VCMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public partial class VCLibDataForm
    {
        /// <summary>Reads the form's entity again from the store and shows its values.</summary>
        public void RefreshMasterObject()
        {
            if (Entity != null && !Entity.IsNew())
                Entity.Reload();
            LoadValues();
            RefreshState();
        }
    }

    public static partial class ProcessManager
    {
        public static VCLib.Common.Process GetProcess(string name) => new VCLib.Common.Process(name);

        /// <summary>Runs the process: its handler (if one is registered), then its queued steps.</summary>
        public static void ExecuteProcess(VCLib.Common.Process process) => VCLib.Common.ProcessRegistry.RunStaged(process);

        public static void ExecuteProcess(VCLib.Common.IProcessOperation step) => step.Run(null);
    }

    /// <summary>The save of an entity as a step of a process.</summary>
    public static partial class EntityPersister
    {
        public static VCLib.Common.IProcessOperation GetSaveCmd(EntityData entity) => new SaveStep(entity);

        private sealed class SaveStep : VCLib.Common.IProcessOperation
        {
            private readonly EntityData entity;

            public SaveStep(EntityData entity) { this.entity = entity; }

            public void Run(VCLib.Common.Process process) => entity.Save();
        }
    }

    /// <summary>The parameters of a database procedure: a table of names and values, an entity given by its key.</summary>
    public static partial class Fabrica
    {
        public static Hashtable CreateHashtable() => new Hashtable();

        public static object TransConvert(EntityData entity) => entity?.Key;
    }

    /// <summary>A database procedure as a step of a process.</summary>
    public static partial class SqlProcedureStep
    {
        public static VCLib.Server.StoredProcedure Create(string name, Hashtable parameters) => VCLib.Server.StoredProcedure.Create(name, parameters);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>Queues a step (an operation or a process) to run after the process's handler.</summary>
        public void Add(object step) => Operations.Add(step);
    }
}

namespace VCLib.Entities
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name, not saved until its form or a process saves it.</summary>
        public static EntityData CreateTransientEntity(string dataName, bool initialize) => EntityData.Create(dataName, initialize);
    }

    public partial class EntityData
    {
        /// <summary>The entity as the value of a reference to it.</summary>
        public EntityData GetReference(object session) => this;
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        public void AddRequiredAttribute(Columns.ColumnKey attribute)
        {
            if (attribute != null && !Contains(attribute.Name))
                Add(attribute.Name);
        }

        public void AddRequiredPath(VCLib.Entities.AttributePath path)
        {
            if (path != null && !Contains(path.Text))
                Add(path.Text);
        }
    }
}
