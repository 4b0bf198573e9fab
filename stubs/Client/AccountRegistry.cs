// Stand-in for the vendor's client pieces that the schet register's summary form (AccountRegistryForm)
// calls: controls bound to a column (an obfuscated namespace), the list's columns, removal link and add
// parameters, the form's validation context and common save, the main window's refresh and entity
// forms, the commands run on an entity for a user, the sign-in's user roles, and a client process run
// by the module that routes it with its argument.
using System;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;

namespace __n08e5e8c877697f162e4a598d
{
    public static partial class ControlBinding
    {
        /// <summary>Binds the data control to the column (the form gives it its value on load and takes it back on save).</summary>
        public static void Bind(this Control control, Columns.ColumnKey column) => ControlUtils.SetBindableField(control, column?.Name);

        /// <summary>Binds the link box to the column; it offers the rows of the reference's entity.</summary>
        public static void SetReference(this VCLibLinkBox box, VCLib.Client.ReferenceInfo reference) => box.TargetName = reference.DataName;
    }

    /// <summary>The columns a list shows.</summary>
    public static partial class ColumnList
    {
        public static Attributes.AttributeSet Create(Columns.ColumnKey[] columns)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            foreach (Columns.ColumnKey column in columns)
                set.Add(column);
            return set;
        }
    }
}

namespace GEst.UI
{
    public partial class ListViewSettings
    {
        /// <summary>The collection attribute (by name) whose rows the list shows.</summary>
        public string DataMember { get => BindableField; set => DataAttribute = value == null ? null : new Columns.ColumnKey(value); }

        /// <summary>The columns (attributes) of a row.</summary>
        public Attributes.AttributeSet DisplayColumns { get => __nb7d79eab9b0ea22442c3f665; set => __nb7d79eab9b0ea22442c3f665 = value; }

        public LinkLabel RemoveLink { get => DeleteLinkLabel; set => DeleteLinkLabel = value; }

        /// <summary>How the add link adds a row: the form's UserAdd handler adds it (the list makes none itself).</summary>
        public UserAddEventHandler AddItemParams
        {
            get => null;
            set
            {
                LinkLabel link = AddLinkLabel;
                AddLinkLabel = null;
                if (link != null)
                    SetAddLinkLabel(link);
            }
        }

        public UserAddEventHandler GetAddItemParams() => null;
    }
}

namespace VCLib.Client
{
    /// <summary>The entity whose rows a link box offers.</summary>
    public partial class ReferenceInfo
    {
        public string DataName { get; }

        private ReferenceInfo(string dataName)
        {
            DataName = dataName;
        }

        public static ReferenceInfo Get(string dataName) => new ReferenceInfo(dataName);
    }

    /// <summary>The context a save is validated in (its name: the rules of the context).</summary>
    public partial class EntityValidationContext
    {
        public string Name { get; set; }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The context the next save of the form's entity is validated in.</summary>
        public EntityValidationContext ValidationContext { get; set; }
    }

    public static partial class EntityDataExt
    {
        /// <summary>Saves the form's entity with the values of its controls; false (the entity's message shown) when it doesn't validate.</summary>
        public static bool CommonSave(VCLibDataForm form) => form.SaveEntity(false);
    }

    public static partial class EntityCloner
    {
        /// <summary>The entity to go on editing after a save: the stand-in's store keeps one instance per row, so the entity itself.</summary>
        public static T Clone<T>(T entity, object session) => entity;
    }

    /// <summary>The commands run on an entity for a user.</summary>
    public static partial class EntityCommands
    {
        /// <summary>Runs the action on the entity for the user (the sign-in grants the user who started the program).</summary>
        public static bool Execute<T>(T entity, string user, Func<T, object, bool> action) => action(entity, user);
    }

    public static partial class ServerExt
    {
        /// <summary>Runs the client process by the module that routes its name (for its argument's entity), with its arguments.</summary>
        public static void Execute(VCLib.Common.Process process)
        {
            EntityData argument = process.Value as EntityData;
            ClientApplication.FindRoute(process.Name, argument?.DataName)?.ExecuteProcess(process, new VCLib.Common.ProcessOutput());
        }
    }
}

namespace VCLib.Client.Security
{
    /// <summary>The signed-in user: the sign-in stand-in grants the user who started the program, an LPU's or insurer's user, not the fund's.</summary>
    public static partial class SecurityContext
    {
        public static string CurrentUser() => ModuleManager.CurrentUser;

        public static bool IsFundUser() => false;
    }
}

namespace VCLib.Client.UI
{
    /// <summary>The main window's services to a form.</summary>
    public static partial class MainForm
    {
        /// <summary>Shows the form's entity again (its controls' values and state).</summary>
        public static void RefreshForm(VCLibDataForm form)
        {
            form.LoadValues();
            form.RefreshState();
        }

        /// <summary>Opens the entity's form (COMMAND_OPEN_FORM).</summary>
        public static VCLibDataForm OpenEntityForm(EntityData entity, string context, bool modal, bool readOnly, object args) => ClientApplication.OpenForm(entity);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>Sets the named argument (the entity the process runs for).</summary>
        public void SetArgument(string name, EntityData value) => this[name] = value;
    }
}
