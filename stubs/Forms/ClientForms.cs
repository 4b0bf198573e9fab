// Stand-in for the vendor's client form and list services as the contract's form (InsurancePolicyForm)
// uses them: a dictionary item under the names the form gives its parts, the list controllers a data
// form registers (their rows are a collection of the form's entity, shown and edited with it), the
// form's state, the sign-in rights of the user who started the program, and deleting selected rows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The caption (a text or a FormatContainer).</summary>
        public object CaptionTemplate { get => DisplayName; set => DisplayName = value?.ToString(); }

        /// <summary>The data name of the listed entity.</summary>
        public string ClassName { get => ListName; set => ListName = value; }

        /// <summary>Whether the list opens inside the main window (false: a window of its own over the active form).</summary>
        public bool IsMDI { get; set; } = true;

        public string ParentRefFieldName { get; set; }

        public string DecorationRefFieldName { get; set; }

        /// <summary>The filter of the rows.</summary>
        public object filterDatas { get => FilterExpression; set => FilterExpression = value; }

        public bool IsAllowEdit { get; set; } = true;

        public bool IsAllowAdd { get; set; } = true;

        /// <summary>The values whose rows are left out.</summary>
        public System.Collections.IEnumerable ExcludeValues { get => ExcludedValues; set => ExcludedValues = value; }

        /// <summary>The entity the chosen rows are for.</summary>
        public EntityData ContextEntity { get; set; }
    }

    public partial class VCLibDataForm
    {
        private readonly List<GEst.Controls.ObjectList.IEntityController> controllers = new List<GEst.Controls.ObjectList.IEntityController>();

        /// <summary>Registers a list controller (or a bound control) of the form: its rows come from the form's entity.</summary>
        public void RegisterController(Control controller)
        {
            if (controller is GEst.Controls.ObjectList.IEntityController list)
            {
                controllers.Add(list);
                list.Fill(this);
            }
            else
                RegisterControl(controller);
        }

        /// <summary>Selects the entity in the form's list controllers.</summary>
        public void SelectEntity(EntityData entity)
        {
            foreach (GEst.Controls.ObjectList.IEntityController controller in controllers)
                controller.Select(entity);
        }

        /// <summary>Whether the form's entity or a controller's row has unsaved changes.</summary>
        public bool IsDirty
        {
            get
            {
                WriteValues();
                return Entity != null && (Entity.IsNew() || Entity.Record.HasChanges) || controllers.Any(c => c.IsDirty);
            }
        }

        /// <summary>The context the form's checks run in.</summary>
        public Validation.ValidationContext GetValidationContext() => new Validation.ValidationContext(Entity);

        /// <summary>The MDI manager's state of the form.</summary>
        public GEst.Controls.ObjectList.MDIManager.ManagerStateData ManagerState => new GEst.Controls.ObjectList.MDIManager.ManagerStateData(this);

        /// <summary>The entity the form's paths start from.</summary>
        public EntityData GetDataContext(object path) => Entity;
    }

    public static partial class UserRights
    {
        /// <summary>The sign-in stand-in grants the user who started the program: he sees all rows.</summary>
        public static bool ViewAll => IsAdministrator;

        public static bool CanEditUnits => IsAdministrator;

        public static bool CanGenerateNumbers => IsAdministrator;

        /// <summary>The user record (IDES.USERS) of the signed-in user.</summary>
        public static Insurance5.UserRecord CurrentUser => Core.Holders.CurrentUserProvider.GetCurrentUser();

        /// <summary>The agent is the user himself.</summary>
        public static EntityData CurrentAgent => CurrentUser;
    }

    public partial class SelectedGroup
    {
        /// <summary>Marks the selected rows deleted once the user confirms it.</summary>
        public void Delete(IWin32Window owner)
        {
            if (ClientApplication.ShowForms && MessageBox.Show(owner, "Удалить выбранные записи?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                Clear();
                return;
            }
            foreach (EntityData entity in this)
                entity.Delete();
        }
    }
}

namespace GEst.Controls.ObjectList
{
    /// <summary>A list controller of a data form: its rows are a collection of the form's entity.</summary>
    public partial interface IEntityController
    {
        void Fill(VCLib.Client.VCLibDataForm form);

        void Select(EntityData entity);

        void Write();

        bool IsDirty { get; }
    }
}
