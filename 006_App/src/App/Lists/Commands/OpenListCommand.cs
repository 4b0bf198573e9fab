/*
 * Handles the open-list command. A process named COMMAND_OPEN_LIST carries either a list name or a
 * ListRequest, and the handler turns it into a form-open result on the output or into a child
 * process. Every other process goes to the base handler. The list IDES.MKB opens a dialog, names
 * with a form type in RegisteredForms open that form, and all other lists go through a generic
 * list request.
 */
using System;
using GEst.UI;
using VCLib.Common;

namespace App.Lists.Commands
{
    /// <summary>
    /// Обработчик команды открытия списка
    /// </summary>
    internal class OpenListCommand : ListCommandBase
    {
        public override void Execute(Process e, ProcessOutput f)
        {
            if (e.Name == "COMMAND_OPEN_LIST")
            {
                // Both argument shapes are tried with as. A string argument fills only listName, a
                // ListRequest fills only request, and any other argument leaves both null.
                string listName = e.Argument as string;
                ListRequest request = e.Argument as ListRequest;

                // Because && binds tighter than ||, this matches either a request named IDES.MKB
                // or a plain name IDES.MKB.
                if (request != null && request.ListName == "IDES.MKB" || listName == "IDES.MKB")
                {
                    if (request == null)
                    {
                        request = new ListRequest();
                        request.ListName = listName;
                    }
                    // ForceModal only counts when it is a boxed bool. A missing value or any other
                    // type leaves the dialog non-modal.
                    object dialogModalValue = e.Parameters["ForceModal"];
                    bool dialogModal;
                    if (dialogModalValue is bool)
                    {
                        dialogModal = (bool)dialogModalValue;
                    }
                    else
                    {
                        dialogModal = false;
                    }
                    OwnerRecord dialogOwner = e.GetParameter("Owner") as OwnerRecord;
                    OpenDialog dialog = new OpenDialog(request.ListName, dialogModal);
                    dialog.Request = request;
                    f.AddResult(e, new FormOpenRequest(DialogKinds.Show, dialog, dialogOwner, dialogModal, null, null, null, null, null));
                    // Cancel is cleared and the method returns, so neither the registry path below
                    // nor the base handler runs for this list.
                    e.Cancel = false;
                    return;
                }

                Type formType = null;
                // The PLAIN_LIST context skips the registry. formType then stays null, and even a
                // registered name takes the generic path below.
                if ((string)e.Parameters["Context"] != "PLAIN_LIST")
                {
                    if (listName == null && request != null)
                    {
                        listName = request.ListName;
                    }
                    // Registry values are cast to Type. The lookup is skipped when the registry is
                    // null or empty.
                    if (listName != null && RegisteredForms != null && RegisteredForms.Count > 0)
                    {
                        formType = (Type)RegisteredForms[listName];
                    }
                }

                if (formType == null)
                {
                    // A plain name becomes a new request that runs as a child process instead of
                    // being returned as a form result.
                    if (request == null)
                    {
                        request = new ListRequest();
                        request.ListName = (string)e.Argument;
                        // An empty title falls back to the caption of the entity metadata found
                        // under the list name.
                        if (string.IsNullOrEmpty(request.Title))
                        {
                            request.Title = EntityMetadata.GetByName(request.ListName).Caption;
                        }
                        Process listProcess = new Process(request);
                        e.AddChild(listProcess);
                    }
                    else
                    {
                        // An incoming request is wrapped in a ListItemRequest and opened directly
                        // as a form result.
                        ListItemRequest itemRequest = new ListItemRequest();
                        if (string.IsNullOrEmpty(request.Title))
                        {
                            request.Title = EntityMetadata.GetByName(request.ListName).Caption;
                        }
                        itemRequest.Add(request);
                        OwnerRecord listOwner = e.GetParameter("Owner") as OwnerRecord;
                        object listModalValue = e.Parameters["ForceModal"];
                        bool listModal = false;
                        if (listModalValue is bool)
                        {
                            listModal = (bool)listModalValue;
                            // ForceModal can only switch IsModal on. A false value keeps whatever
                            // the request already had.
                            if (listModal)
                            {
                                request.IsModal = true;
                            }
                        }
                        object openRequest = new FormOpenRequest(DialogKinds.Show, itemRequest, listOwner, listModal, null, null, null, null, null);
                        f.AddResult(e, openRequest);
                    }
                }
                else
                {
                    object formModalValue = e.Parameters["ForceModal"];
                    bool formModal = false;
                    if (formModalValue is bool)
                    {
                        formModal = (bool)formModalValue;
                    }
                    if (request == null)
                    {
                        request = new ListRequest();
                        request.ListName = listName;
                    }
                    if (string.IsNullOrEmpty(request.Title))
                    {
                        request.Title = EntityMetadata.GetByName(request.ListName).Caption;
                    }
                    OwnerRecord formOwner = e.GetParameter("Owner") as OwnerRecord;
                    BaseForm form = null;
                    // Form types are compared exactly, so a registered subclass of these forms
                    // reaches the exception below.
                    if (formType == typeof(ListForm))
                    {
                        // listName is non-null here because a registered type can only be found by
                        // name. ListForm takes the name and the modal flag in its constructor.
                        ListForm listForm = (ListForm)Activator.CreateInstance(formType, new object[] { listName, formModal });
                        listForm.Request = request;
                        form = listForm;
                    }
                    else if (formType == typeof(GridForm))
                    {
                        // The request is added, prepared, and given paging and option settings
                        // before LoadData is called.
                        GridForm gridForm = (GridForm)Activator.CreateInstance(formType);
                        gridForm.ItemRequest.Add(request);
                        gridForm.ItemRequest.Prepare();
                        gridForm.ItemRequest.SetPaging(false, false);
                        gridForm.ItemRequest.SetOptions(true, true, true);
                        gridForm.LoadData();
                        form = gridForm;
                    }
                    else if (formType == typeof(LookupForm))
                    {
                        form = new LookupForm(request, formModal);
                    }
                    else
                    {
                        throw new InvalidOperationException("Контрол не зарегистрирован в обработчике.");
                    }
                    f.AddResult(e, new FormOpenRequest(DialogKinds.Show, form, formOwner, formModal, null, null, null, null, null));
                }
                // The generic and registered paths both end here with Cancel cleared, so the base
                // handler never sees this command.
                e.Cancel = false;
                return;
            }
            base.Execute(e, f);
        }
    }
}
