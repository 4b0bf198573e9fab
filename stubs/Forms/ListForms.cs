// Stand-in for the vendor's list forms (GEst.UI) as the list command of 006_App (App/Lists/Commands/OpenListCommand) opens them: the base of the client's forms (whether it holds
// unsaved changes), the base of a list command handler with the forms registered per list, the
// list request of a grid, the list, grid, lookup and dialog forms (each shows the rows of its list,
// the grid of VCLib.Client.ListForm), the owner a form is opened for, the entity metadata a list's
// caption comes from, and the request to open a form that a command gives as its result.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GEst.UI
{
    /// <summary>The base of the client's forms.</summary>
    public partial class BaseForm : Form
    {
        /// <summary>Whether the form holds changes that are not saved.</summary>
        public bool _IsDirty;
    }

    /// <summary>A handler of list commands, with the form types registered per list name.</summary>
    public abstract partial class ListCommandBase
    {
        /// <summary>The form type (ListForm, GridForm or LookupForm) registered per list name.</summary>
        public Hashtable RegisteredForms { get; } = new Hashtable();

        /// <summary>Runs a command the handler does not handle itself: it is left to the next handler (Cancel stays set).</summary>
        public virtual void Execute(VCLib.Common.Process e, VCLib.Common.ProcessOutput f)
        {
            e.Cancel = true;
        }
    }

    /// <summary>The requests of the lists that a grid shows, with how their rows are read.</summary>
    public partial class ListItemRequest : List<Requests.ListRequest>
    {
        public bool Paging { get; private set; } = true;

        public bool Prepared { get; private set; }

        /// <summary>Makes the requests ready to be read (a request without a title takes its list's caption).</summary>
        public void Prepare()
        {
            foreach (Requests.ListRequest request in this)
                if (string.IsNullOrEmpty(request.Title))
                    request.Title = EntityMetadata.GetByName(request.ListName).Caption;
            Prepared = true;
        }

        /// <summary>Whether the rows are read page by page (the stand-in store reads them all at once).</summary>
        public void SetPaging(bool paging, bool showPager)
        {
            Paging = paging;
        }

        /// <summary>What the grid offers (adding, opening and refreshing rows; all on in the stand-in's list).</summary>
        public void SetOptions(bool allowAdd, bool allowOpen, bool allowRefresh)
        {
        }
    }

    /// <summary>A form that shows the rows of a list (VCLib.Client.ListForm's grid and commands).</summary>
    public partial class ListHostForm : BaseForm
    {
        private VCLib.Client.ListForm list;

        /// <summary>Shows the rows of the list of the data name.</summary>
        protected void ShowList(string listName, string title)
        {
            if (list != null)
                Controls.Remove(list);
            list = new VCLib.Client.ListForm(listName) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            Controls.Add(list);
            Text = string.IsNullOrEmpty(title) ? listName : title;
            Size = list.Size;
        }
    }

    public partial class ListForm : ListHostForm
    {
        private Requests.ListRequest request;

        public ListForm(string listName, bool modal)
        {
            ShowList(listName, null);
        }

        public Requests.ListRequest Request
        {
            get => request;
            set { request = value; if (value != null) ShowList(value.ListName, value.Title); }
        }
    }

    public partial class GridForm : ListHostForm
    {
        public ListItemRequest ItemRequest { get; } = new ListItemRequest();

        /// <summary>Shows the rows of the first list request.</summary>
        public void LoadData()
        {
            if (ItemRequest.Count > 0)
                ShowList(ItemRequest[0].ListName, ItemRequest[0].Title);
        }
    }

    public partial class LookupForm : ListHostForm
    {
        public LookupForm(Requests.ListRequest request, bool modal)
        {
            ShowList(request.ListName, request.Title);
        }
    }

    /// <summary>A list shown as a dialog (a list that always opens so, such as a classifier).</summary>
    public partial class OpenDialog : ListHostForm
    {
        private Requests.ListRequest request;

        public OpenDialog(string listName, bool modal)
        {
            ShowList(listName, null);
        }

        public Requests.ListRequest Request
        {
            get => request;
            set { request = value; if (value != null) ShowList(value.ListName, value.Title); }
        }
    }

    /// <summary>The form (or window) that a form is opened for.</summary>
    public partial class OwnerRecord
    {
        public IWin32Window Window { get; }

        public OwnerRecord(IWin32Window window)
        {
            Window = window;
        }
    }

    /// <summary>How a form is opened.</summary>
    public enum DialogKinds
    {
        Show,
    }

    /// <summary>The request to open a form, given as the result of a command: the form (or list request), its owner and whether it is modal.</summary>
    public partial class FormOpenRequest
    {
        public DialogKinds Kind { get; }

        public object Form { get; }

        public OwnerRecord Owner { get; }

        public bool Modal { get; }

        public FormOpenRequest(DialogKinds kind, object form, OwnerRecord owner, bool modal, object caption, object icon, object size, object location, object state)
        {
            Kind = kind;
            Form = form;
            Owner = owner;
            Modal = modal;
        }
    }

    /// <summary>The metadata of an entity as a list shows it: its definition and caption.</summary>
    public partial class EntityMetadata
    {
        public Definitions.EntityDefinition EntityType { get; }

        private EntityMetadata(Definitions.EntityDefinition definition, string name)
        {
            EntityType = definition;
            Caption = definition != null ? definition.Name : name;
        }

        /// <summary>The caption of the list (the entity's data name: the model holds no other caption).</summary>
        public string Caption { get; }

        public static EntityMetadata GetByName(string name) => new EntityMetadata(Definitions.EntityDefinition.Get(name), name);
    }
}
