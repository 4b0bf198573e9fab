// Stand-in for the vendor's client module helpers as the contracts module calls them: the input and
// name of a command process, its completion, the command it makes the client skip, the form it opens,
// the object it gives back, an attribute changed from a list command, and the page of an entity's list.
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    public abstract partial class ClientModule
    {
        /// <summary>The process's input (the entity or form it runs for).</summary>
        public static object GetProcessObject(Process process) => process.Value;

        /// <summary>The command name of the process.</summary>
        public static string GetProcessName(Process process) => process.Name;

        /// <summary>Marks the process complete (cancelled or not).</summary>
        public static void SetRetuenedData(Process process, bool cancel)
        {
            process.IsComplete = true;
            process.Cancel = cancel;
        }

        /// <summary>Whether the client skips its own step of the command (the module did the work).</summary>
        public static void SetIgnoreCommand(Process process, bool ignore) => process["IgnoreCommand"] = ignore;

        /// <summary>Queues the form to be shown over the process's entity.</summary>
        public static void SetProcessForm(Process process, VCLibDataForm form) => process.AddSubprocess(new Process(CommandRoutes.OpenForm, form));

        /// <summary>The object the command gives back (e.g. the entity a create command made).</summary>
        public static void SetProcessSecifedData(Process process, object data) => process["Result"] = data;

        /// <summary>Sets the attribute of the entity a list command runs for and saves it.</summary>
        public static void UpDateMetaProperty(EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute, object value)
        {
            entity.Record.GetValue(attribute.Name).Value = value;
            entity.Save();
        }

        /// <summary>Reads the entity again after a list command changed it.</summary>
        public static void ReownFilterDynamically(EntityData entity) => entity.Reload();

        /// <summary>Registers the page type that shows the details of the entity's rows in its list.</summary>
        public static void RegisterPage(string dataName, Type pageType) => ClientApplication.RegisterPage(dataName, pageType);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The values the selector gives for the processes of the selection (the appended ones, else the process itself).</summary>
        public IEnumerable<T> SelectItems<T>(Func<Process, T> selector)
        {
            List<Process> items = SubProcesses.Count > 0 ? SubProcesses.ToList() : new List<Process> { this };
            return items.Select(selector).ToList();
        }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Takes the entity as the form's context.</summary>
        public void Bind(EntityData context) => Context = context;

        /// <summary>The form that shows the template: the template is the form itself.</summary>
        public VCLibDataForm CreateForm() => this;
    }
}

namespace GEst.UI
{
    public static partial class Utility
    {
        /// <summary>The top form of the MDI window the form is in (its MDI parent), or the form itself.</summary>
        public static System.Windows.Forms.Form GetMdiTopMostForm(System.Windows.Forms.Control control)
        {
            System.Windows.Forms.Form form = control.FindForm();
            return form?.MdiParent ?? form;
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Opens the entity's card (the form its module registered); the card when the user saved it (or forms are not shown), else null.</summary>
        public object OpenItem(bool modal, System.Windows.Forms.Form owner, System.Windows.Forms.Form caller, object parameters)
        {
            VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(this);
            if (form == null)
                return null;
            // The form it was opened over shows what the saved card stored of that form's entity.
            if (VCLib.Client.ClientApplication.ShowForms && form.DialogResult == System.Windows.Forms.DialogResult.OK)
                (owner as VCLib.Client.VCLibDataForm)?.ShowStored();
            return !VCLib.Client.ClientApplication.ShowForms || form.DialogResult == System.Windows.Forms.DialogResult.OK ? form : null;
        }

        /// <summary>Takes the values of the edited copy (Clone gives the entity itself, so they are its own).</summary>
        public void Update(EntityData edited, object parameters)
        {
            if (edited != null && edited != this)
                foreach (string column in edited.Record.Columns)
                    if (column != Definition.KeyAttribute.Name)
                        Record.Set(column, edited.Record.Get(column));
        }
    }
}

namespace Sessions
{
    public partial class Partition
    {
        /// <summary>A new entity of the data name (with initialize, its defaults set).</summary>
        public VCLib.Entities.EntityData CreateItem(string dataName, bool initialize) => CreateObject(dataName, initialize);
    }
}
