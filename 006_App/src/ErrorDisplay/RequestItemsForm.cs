/*
 * Shows the items of one medical request as a grid of violations, bound to the request's item
 * table and filtered to the request's Id. Next to the grid are two side lists that show, for the
 * selected violation's case, its deny reasons of kind 0 and kind 1. On load, the form builds two
 * in-memory indexes: the request's items grouped by case Id, and the deny-reason dictionary keyed
 * by both Id and Code. The grid's process handler then keeps both indexes and the side lists in
 * step as it edits violations. Grid row actions are dispatched by process code. Some actions
 * change one violation at once. Others collect records into one shared blank process that runs
 * after the last selected record is counted.
 */
namespace ErrorDisplay
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Linq;
    using System.Diagnostics;
    
    using VCLib.Common;
    using VCLib.Client;
    using VCLib.SDProcessing;
    using VCLib.WinForms.Controls;
    
    
    using VCLib.Expressions;
    
    using VCLib.Entities;
    
    using RENVIFEN.Entities;
    
    using Domain;
    using FormContext = VCLib.Entities.EntityData;
    using Organization = global::Domain.ORGANIZATION;
    using MedicalRequest = global::Domain.MedicalRequestView;
    
    
    public partial class RequestItemsForm :
    App.Base.DataFormBase
    {
        
        /// <summary>
        /// Designer component container; Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label HeaderLabelOne;

        private System.Windows.Forms.Label HeaderLabelTwo;

        private System.Windows.Forms.Label HeaderLabelThree;

        private GEst.UI.VCLibDateBox FirstDateBox;

        private GEst.UI.VCLibDateBox SecondDateBox;

        private System.Windows.Forms.Label DateLabelOne;

        private GEst.UI.VCLibDateBox ThirdDateBox;

        private System.Windows.Forms.Label DateLabelTwo;

        private System.Windows.Forms.Label DateLabelThree;

        private System.Windows.Forms.Panel FilterPanel;

        private System.Windows.Forms.Label LinkLabelOne;

        private GEst.UI.VCLibLinkBox FirstLinkBox;

        private System.Windows.Forms.Label LinkLabelTwo;

        private GEst.UI.VCLibLinkBox SecondLinkBox;

        private System.Windows.Forms.Button SearchButton;

        private GEst.UI.DbcTextBox DbcTextField;

        private System.Windows.Forms.SplitContainer ListSplitContainer;

        private System.Windows.Forms.TableLayoutPanel ListLayoutPanel;

        private System.Windows.Forms.Panel PrimaryListPanel;

        private System.Windows.Forms.ListView PrimaryListView;

        private System.Windows.Forms.Panel SecondaryListPanel;

        private System.Windows.Forms.ListView SecondaryListView;

        private System.Windows.Forms.ColumnHeader SecondaryColumnOne;

        private System.Windows.Forms.ColumnHeader SecondaryColumnTwo;

        private System.Windows.Forms.ColumnHeader PrimaryColumnOne;

        private System.Windows.Forms.ColumnHeader PrimaryColumnTwo;

        private System.Windows.Forms.ImageList ListIconImages;

        private System.Windows.Forms.Button AddItemButton;

        private System.Windows.Forms.Button RemoveItemButton;

        private GEst.UI.VCLibDateBox ThirdLinkDateBox;

        private System.Windows.Forms.Label DetailLabelOne;

        private GEst.UI.VCLibDateBox FourthDateBox;

        private System.Windows.Forms.Label DetailLabelTwo;

        private GEst.UI.VCLibDateBox FifthDateBox;

        private System.Windows.Forms.Label DetailLabelThree;

        private GEst.UI.VCLibDateBox SixthDateBox;

        private System.Windows.Forms.Label DetailLabelFour;
        
        /// <summary>
        /// Guards the one-time setup in InitControls: the grid binding, its handlers and the two
        /// indexes are built on the first call only.
        /// </summary>
        private bool isFirstLoad = true;
        
        public RequestItemsForm()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Casts the base form's Entity to the request view; every later use of the request goes
        /// through this cast.
        /// </summary>
        private MedicalRequest CurrentEntity()
        {
            return (MedicalRequest)this.Entity;
        }
        
        /// <summary>
        /// Binds each data control to one attribute of the request and registers it, so the base
        /// form can load and save its value with the record.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.DbcTextField.DataAttribute = MedicalRequest.NumberAttribute;
            this.RegisterDataControl(this.DbcTextField);
            this.FirstLinkBox.DataPath = new AttributePath(MedicalRequest.PayerAttribute);
            // The payer link stores the organization reference but displays that organization's
            // Name attribute.
            this.FirstLinkBox.DisplayPath = new AttributePath(Organization.NameAttribute);
            this.RegisterDataControl(this.FirstLinkBox);
            this.SecondLinkBox.DataPath = new AttributePath(MedicalRequest.ExecutorAttribute);
            this.RegisterDataControl(this.SecondLinkBox);
            this.FirstDateBox.DataAttribute = MedicalRequest.FirstDateAttribute;
            this.RegisterDataControl(this.FirstDateBox);
            this.SecondDateBox.DataAttribute = MedicalRequest.SecondDateAttribute;
            this.RegisterDataControl(this.SecondDateBox);
            this.ThirdDateBox.DataAttribute = MedicalRequest.ThirdDateAttribute;
            this.RegisterDataControl(this.ThirdDateBox);
            this.FourthDateBox.DataAttribute = MedicalRequest.FourthDateAttribute;
            this.RegisterDataControl(this.FourthDateBox);
            this.ThirdLinkDateBox.DataAttribute = MedicalRequest.LinkDateAttribute;
            this.RegisterDataControl(this.ThirdLinkDateBox);
            this.ThirdLinkDateBox.DataAttribute = MedicalRequest.LinkDateAttribute;
            this.RegisterDataControl(this.ThirdLinkDateBox);
            this.FifthDateBox.DataAttribute = MedicalRequest.FifthDateAttribute;
            this.RegisterDataControl(this.FifthDateBox);
            this.SixthDateBox.DataAttribute = MedicalRequest.SixthDateAttribute;
            this.RegisterDataControl(this.SixthDateBox);
        }
        
        /// <summary>
        /// Adds attribute paths to the base set so they are fetched together with the request.
        /// Through Items come each item's case, deny reason, kind and Included flag, which
        /// LoadItemIndex and the two Fill methods read without further loading. Through Registries
        /// come the number, date, sum and status. The payer is also added.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext record)
        {
            AttributeSet attributes;
            attributes = base.GetRequiredAttributes(record);
            attributes.Add(new AttributePath(MedicalRequest.ItemsAttribute, RequestItem.CaseAttribute));
            attributes.Add(new AttributePath(MedicalRequest.ItemsAttribute, RequestItem.DenyReasonAttribute));
            attributes.Add(new AttributePath(MedicalRequest.ItemsAttribute, RequestItem.KindAttribute));
            attributes.Add(new AttributePath(MedicalRequest.ItemsAttribute, RequestItem.IncludedAttribute));
            attributes.Add(new AttributePath(MedicalRequest.RegistriesAttribute, Registry.NumberAttribute));
            attributes.Add(new AttributePath(MedicalRequest.RegistriesAttribute, Registry.DateAttribute));
            attributes.Add(new AttributePath(MedicalRequest.RegistriesAttribute, Registry.SumAttribute));
            attributes.Add(new AttributePath(MedicalRequest.RegistriesAttribute, Registry.StatusAttribute));
            // A four-step path: from each item back to its request, then to that request's
            // registries and their status.
            attributes.Add(new AttributePath(MedicalRequest.ItemsAttribute, RequestItem.RequestAttribute, MedicalRequest.RegistriesAttribute, Registry.StatusAttribute));
            attributes.Add(new AttributePath(MedicalRequest.PayerAttribute));
            return attributes;
        }
        
        /// <summary>
        /// On the first call, binds the grid to the request-item table before handing over to the
        /// base class, which runs on every call.
        /// </summary>
        public override void InitControls()
        {
            if (this.isFirstLoad)
            {
                DictionaryItem binding;
                binding = new DictionaryItem();
                ((TableBinding)(binding)).TableName = "RENVIFEN.MEDICAL_REQUEST_ITEM";
                ((TableBinding)(binding)).Context = this.Context;
                // Rows are coloured from the COLOR_TYPE field. AutoLoad is set before LoadData is
                // called.
                binding.UseColors = true;
                binding.AutoLoad = true;
                binding.ColorField = "COLOR_TYPE";
                // The grid shows three columns: the case Code reached through the violation's
                // case, the Errors attribute and the Sums attribute.
                binding.Columns = new AttributeSet(new AttributePath(Violation.CaseAttribute, MedicalCase.CodeAttribute));
                binding.Columns.Add(Violation.ErrorsAttribute);
                binding.Columns.Add(Violation.SumsAttribute);
                // Limits the grid to rows whose Request Id equals the current request's Id, so the
                // entity must already have an Id when the form first initializes.
                binding.Filter = new EqualsExpression(new AttributePath(Violation.RequestAttribute, MedicalRequest.IdAttribute), new ValueExpression(this.CurrentEntity().Id.Value));
                // The binding must be assigned before LoadData and Initialize. The handlers are
                // attached and the indexes are built only after the grid holds data.
                this.recordEditor1.dbcGrid.Binding = binding;
                this.recordEditor1.dbcGrid.LoadData();
                this.recordEditor1.Initialize();
                this.AttachEditorHandlers();
                this.LoadItemIndex();
                this.isFirstLoad = false;
            }
            base.InitControls();
        }
        
        /// <summary>
        /// Rebuilds both lookup indexes from scratch.
        /// </summary>
        private void LoadItemIndex()
        {
            // Items are grouped by case Id in a SortedList.
            this.itemsByCase = new System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<RequestItem>>();
            DataSession session;
            // Only items whose Request Id matches the current request are indexed; items of other
            // requests reached through Items are skipped.
            foreach (RequestItem item in this.CurrentEntity().Items)
            {
                if (item.Request.Id.Value == this.CurrentEntity().Id.Value)
                {
                    System.Collections.Generic.List<RequestItem> caseItems;
                    if (this.itemsByCase.TryGetValue(item.Case.Id.Value, out caseItems) == false)
                    {
                        caseItems = new System.Collections.Generic.List<RequestItem>();
                        this.itemsByCase.Add(item.Case.Id.Value, caseItems);
                    }
                    caseItems.Add(item);
                }
            }
            RecordMetadata metadata;
            // Loads the complete deny-reason dictionary in one select, preloading its values,
            // through a new shared data session assigned to the metadata.
            metadata = MetadataStorage.GetRecord("RENVIFEN.F014_DENY_REASON");
            metadata.LoadAllRecords = true;
            metadata.PreloadAttributes = new AttributeSet(Reference.ValuesAttribute);
            session = new DataSession(SessionMode.Shared);
            ((ISessionBound)(metadata)).Session = session;
            SelectedGroup reasons;
            reasons = metadata.Select();
            // The dictionary is keyed by object, so one reason is stored twice: once under its Id
            // and once under its Code. If an Id or Code value has already been added as a key, the
            // first reason stays and the later one is skipped. For example, a reason whose Code
            // equals another reason's Id is reachable by that value only as the earlier reason.
            this.denyReasons = new System.Collections.Generic.Dictionary<object, DenyReason>();
            foreach (DenyReason reason in reasons)
            {
                if ((this.denyReasons.ContainsKey(reason.Id.Value) == false))
                {
                    this.denyReasons.Add(reason.Id.Value, reason);
                }
                if ((this.denyReasons.ContainsKey(reason.Code.Value) == false))
                {
                    this.denyReasons.Add(reason.Code.Value, reason);
                }
            }
        }
        
        /// <summary>
        /// Despite its name, fills SecondaryListView. It clears the list, then adds one row for
        /// each cached item of the case whose Kind is 0. Each row shows the reason's Code and Name,
        /// with image 1 when the item is included and 0 when it is not.
        /// </summary>
        private void FillPrimaryList(System.Guid caseId)
        {
            this.SecondaryListView.Items.Clear();
            System.Collections.Generic.List<RequestItem> caseItems;
            if (this.itemsByCase.TryGetValue(caseId, out caseItems))
            {
                foreach (RequestItem item in caseItems)
                {
                    DenyReason reason;
                    // The reason is looked up by Id before the Kind test, so every cached item of
                    // the case, of either kind, must have its reason in the dictionary; the
                    // Dictionary indexer throws KeyNotFoundException otherwise.
                    reason = this.denyReasons[item.DenyReason.Id.Value];
                    if ((item.Kind.Value == 0))
                    {
                        System.Windows.Forms.ListViewItem listItem;
                        listItem = new System.Windows.Forms.ListViewItem(reason.Code.Value);
                        listItem.SubItems.Add(reason.Name.Value);
                        if (item.Included.Value)
                        {
                            listItem.ImageIndex = 1;
                        }
                        else
                        {
                            listItem.ImageIndex = 0;
                        }
                        this.SecondaryListView.Items.Add(listItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirror of FillPrimaryList, but it fills PrimaryListView and keeps only items of Kind 1.
        /// A case with no cache entry leaves the list empty.
        /// </summary>
        private void FillSecondaryList(System.Guid caseId)
        {
            this.PrimaryListView.Items.Clear();
            System.Collections.Generic.List<RequestItem> caseItems;
            if (this.itemsByCase.TryGetValue(caseId, out caseItems))
            {
                foreach (RequestItem item in caseItems)
                {
                    DenyReason reason;
                    reason = this.denyReasons[item.DenyReason.Id.Value];
                    if ((item.Kind.Value == 1))
                    {
                        System.Windows.Forms.ListViewItem listItem;
                        listItem = new System.Windows.Forms.ListViewItem(reason.Code.Value);
                        listItem.SubItems.Add(reason.Name.Value);
                        if (item.Included.Value)
                        {
                            listItem.ImageIndex = 1;
                        }
                        else
                        {
                            listItem.ImageIndex = 0;
                        }
                        this.PrimaryListView.Items.Add(listItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reloads the request with its area's district code, then runs two stored procedures whose
        /// names are that code plus a fixed suffix. For district code 12, it runs 12Request and
        /// then 12reestr.
        /// </summary>
        private void RefreshRequestViews(object e, System.EventArgs args)
        {
            AttributeSet attributes;
            attributes = new AttributeSet();
            attributes.Add(new AttributePath(MedicalRequest.AreaAttribute, Area.DistrictAttribute, District.CodeAttribute));
            // Replaces the request's required attributes with this single path before Reload, so
            // the district code is available to the two Execute calls.
            this.CurrentEntity().RequiredAttributes = attributes;
            this.CurrentEntity().Reload(false);
            ProcedureRunner.Execute(this.CurrentEntity(), string.Format("{0}Request", this.CurrentEntity().Area.District.Code.Value), true, false, null);
            ProcedureRunner.Execute(this.CurrentEntity(), string.Format("{0}reestr", this.CurrentEntity().Area.District.Code.Value), true, false, null);
        }
        
        /// <summary>
        /// Handles the grid's process request. It walks every process in args and branches on its
        /// EntityCode. Most branches set Handled. The locals declared here are shared by all
        /// iterations: the delete confirmation, the count of processed records, the batched refresh
        /// process and the picked expert.
        /// </summary>
        private void ProcessSelectedItems(object e, ProcessRequestEventArgs args)
        {
            bool confirmed = false;
            int processedCount = 0;
            // One blank process collects records from the delete, flag and expert branches. Each
            // of those branches runs it only when processedCount equals the total number of
            // processes, so it runs once, after the last record has been counted.
            VCLib.Common.Process refreshProcess = VCLib.Common.EntityHelper.GetEntityTypeByIdentifier("BLANK_PROCESS");
            FormContext expert = null;
            foreach (VCLib.Common.Process process in args.Processes)
            {
                // Applies a deny reason to a violation. It marks the matching item as included, or
                // creates one, and recalculates the MEE deduction for the violation and for each
                // of its services.
                if ((process.EntityCode == "MEE"))
                {
                    DenyReason reason;
                    reason = ((DenyReason)(process.GetParentEntity("RENVIFEN.F014_DENY_REASON")));
                    // Re-reads the reason from the dictionary, by Code when the Code is set and by
                    // KeyValue otherwise, so the fields used below come from the preloaded copy.
                    reason = this.denyReasons[(reason.Code.IsNull ? reason.KeyValue : reason.Code.Value)];
                    Violation violation = this.recordEditor1.dbcGrid.Records.Find((FormContext)process.Record) as Violation;
                    if ((reason != null))
                    {
                        VCLib.Common.Process saveProcess = VCLib.Common.EntityHelper.GetEntityTypeByIdentifier("BLANK_PROCESS");
                        saveProcess.Changed = true;
                        // Replaces the violation's required attributes with every path the checks,
                        // the deduction formulas and the item loop below read, then loads it with
                        // ReadUncommitted isolation.
                        violation.RequiredAttributes = new AttributeSet();
                        violation.RequiredAttributes.Add(new AttributePath(Violation.CaseAttribute, MedicalCase.WithholdingViolationAttribute, Violation.RequestAttribute, MedicalRequest.NumberAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.CaseAttribute, MedicalCase.NumberAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.CaseAttribute, MedicalCase.AmountAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.CaseAttribute, MedicalCase.PatientAttribute, Patient.FullNameAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.ServicesAttribute, Reference.ValuesAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.ServicesAttribute, CaseService.TariffAttribute, Reference.ValuesAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.ItemsAttribute, Reference.ValuesAttribute));
                        violation.RequiredAttributes.Add(new AttributePath(Violation.ItemsAttribute, RequestItem.DenyReasonAttribute, DenyReason.GroupAttribute));
                        violation.RequiredAttributes.Add(Violation.ErrorsAttribute);
                        violation.RequiredAttributes.Add(Violation.SumsAttribute);
                        violation.RequiredAttributes.Add(Violation.MeeActsAttribute);
                        violation.RequiredAttributes.Add(Violation.EkmpActsAttribute);
                        violation.Load(true, true, System.Data.IsolationLevel.ReadUncommitted);
                        // Refuses when the case is already withheld, either through a withholding
                        // violation linked to the case or through a non-zero withheld amount on
                        // this violation. The message names the case number and, when there is
                        // one, the number of the request that withheld it. The return stops all
                        // remaining processes and skips the grid refresh at the end.
                        if (violation.Case.WithholdingViolation != null
                                    || (!violation.WithheldAmount.IsNull && violation.WithheldAmount.Value != decimal.Zero))
                        {
                            MessageBox.Show(this, string.Format("По случаю {0} сумма уже удержана. См. заявку номер {1}", violation.Case.Number.Value, (violation.Case.WithholdingViolation != null ? (object)violation.Case.WithholdingViolation.Request.Number.Value : string.Empty)), "Ошибка");
                            args.Handled = true;
                            return;
                        }
                        decimal deduction;
                        // The deduction is the case amount times the percentage from
                        // GetDeductionAmount divided by 100, rounded to 2 places with midpoints
                        // away from zero. For an amount of 12000 and 30 percent, it is 3600.00.
                        // For 333.33 and 50 percent, 166.665 becomes 166.67.
                        deduction = Decimal.Round(violation.Case.Amount.Value / 100m * GetDeductionAmount(reason, violation.Case), 2, MidpointRounding.AwayFromZero);
                        bool found;
                        found = false;
                        // Only one kind-0 reason of this request stays included per violation. The
                        // item with the chosen reason is switched on. Every other kind-0 item
                        // belonging to the current request is switched off. Items of other
                        // requests, or of other kinds, are left as they are.
                        foreach (RequestItem item in violation.Items)
                        {
                            if ((item.DenyReason.Id.Value == reason.Id.Value))
                            {
                                item.Included.Value = true;
                                item.AuditStamp = AuditStamp.Current();
                                violation.MeeDeduction.Value = deduction;
                                foreach (CaseService service in violation.Services)
                                {
                                    // Each service gets its own deduction, computed from its
                                    // payment amount with the same percentage and rounding as the
                                    // violation total.
                                    service.MeeDeduction.Value = Decimal.Round(service.Payment.Amount.Value / 100m * GetDeductionAmount(reason, violation.Case), 2, MidpointRounding.AwayFromZero);
                                }
                                found = true;
                            }
                            else if (item.Request.Id.Value == this.CurrentEntity().Id.Value
                                        && !item.Kind.IsNull
                                        && item.Kind.Value == 0)
                            {
                                item.Included.Value = false;
                                item.AuditStamp = AuditStamp.Current();
                            }
                            // Copies the new Included flag onto the cached item with the same Id,
                            // so the side list rebuilt at the end of the branch shows the change.
                            if (this.itemsByCase.ContainsKey(violation.Case.Id.Value))
                            {
                                System.Collections.Generic.List<RequestItem> caseItems;
                                caseItems = this.itemsByCase[violation.Case.Id.Value];
                                for (int index = 0; (index < caseItems.Count); index++)
                                {
                                    if (caseItems[index].Id.Value == item.Id.Value)
                                    {
                                        caseItems[index].Included.Value = item.Included.Value;
                                    }
                                }
                            }
                        }
                        // No item carries the chosen reason yet, so one is created. It is
                        // included, of kind 0, and linked to the current request, the reason and
                        // the case. It is stamped with the current reporting period and audit
                        // stamp, and the same deductions are applied. The new item is appended to
                        // the case's cache, and a cache entry is created for the case if there is
                        // none.
                        if ((found == false))
                        {
                            RequestItem newItem;
                            newItem = (RequestItem)violation.Items.AddNew();
                            newItem.Included.Value = true;
                            newItem.Request = (MedicalRequest)RecordLink.Resolve(this.CurrentEntity(), null);
                            newItem.DenyReason = (DenyReason)RecordLink.Resolve(reason, null);
                            newItem.Case = (MedicalCase)RecordLink.Resolve(violation.Case, null);
                            newItem.Kind.Value = 0;
                            newItem.Period.Value = ReportingPeriod.Current();
                            newItem.AuditStamp = AuditStamp.Current();
                            violation.MeeDeduction.Value = deduction;
                            foreach (CaseService service in violation.Services)
                            {
                                service.MeeDeduction.Value = Decimal.Round(service.Payment.Amount.Value / 100m * GetDeductionAmount(reason, violation.Case), 2, MidpointRounding.AwayFromZero);
                            }
                            System.Collections.Generic.List<RequestItem> caseItems;
                            if ((this.itemsByCase.TryGetValue(violation.Case.Id.Value, out caseItems) == false))
                            {
                                caseItems = new System.Collections.Generic.List<RequestItem>();
                                this.itemsByCase.Add(violation.Case.Id.Value, caseItems);
                            }
                            caseItems.Add(newItem);
                        }
                        // Rebuilds the kind-0 list from the cache before saving; it does not
                        // depend on the save succeeding.
                        this.FillPrimaryList(violation.Case.Id.Value);
                        // The save process gets the violation as a parameter only when Save(true)
                        // returns true. Only then is the process executed and each changed item
                        // saved on its own.
                        if (violation.Save(true))
                        {
                            saveProcess.Parameters.Add(new ProcessParameter(violation));
                        }
                        if ((saveProcess.Parameters.Count > 0))
                        {
                            saveProcess.Execute();
                            foreach (RequestItem item in violation.Items)
                            {
                                if (item.IsChanged)
                                {
                                    item.Save();
                                }
                            }
                        }
                    }
                    // Handled is set even when no reason was resolved and nothing was applied.
                    args.Handled = true;
                }
                else if ((process.EntityCode == "EKMP") && (this.recordEditor1.dbcGrid.SelectedCount == 1))
                {
                    // EKMP is handled only for a single selected row. The selected violation is
                    // reloaded with its Errors, and a non-zero MEE deduction blocks the action
                    // with an error message.
                    Violation selected;
                    selected = (Violation)this.recordEditor1.dbcGrid.GetSelection(true)[0];
                    selected.RequiredAttributes = new AttributeSet(Violation.ErrorsAttribute);
                    selected.Reload();
                    if (!selected.MeeDeduction.IsNull && selected.MeeDeduction.Value != decimal.Zero)
                    {
                        MessageBox.Show(this, "Случай удержан по МЭЭ! Добавление нарушений запрещено!", "Ошибка");
                        args.Handled = true;
                        return;
                    }
                    // Runs the EKMP process on the selected violation. When it returns a
                    // violation, that violation's items replace the case's cache entry. The kind-1
                    // list is then rebuilt and the grid refreshed.
                    VCLib.Common.Process ekmpProcess = ProcessHelper.Create(selected, true, "EKMP", this, null);
                    Violation result;
                    result = ekmpProcess.Execute().GetEntity(ekmpProcess) as Violation;
                    if ((result != null))
                    {
                        System.Collections.Generic.List<RequestItem> caseItems;
                        if ((this.itemsByCase.TryGetValue(result.Case.Id.Value, out caseItems) == false))
                        {
                            caseItems = new System.Collections.Generic.List<RequestItem>();
                            this.itemsByCase.Add(result.Case.Id.Value, caseItems);
                        }
                        caseItems.Clear();
                        foreach (RequestItem item in result.Items)
                        {
                            caseItems.Add(item);
                        }
                        this.FillSecondaryList(result.Case.Id.Value);
                        this.recordEditor1.dbcGrid.RefreshData(false, false);
                    }
                    args.Handled = true;
                }
                else if ((process.EntityCode == "COMMAND_OPEN_FORM") && (this.recordEditor1.dbcGrid.SelectedCount == 1))
                {
                    // Reloads the violation with its case and opens the case card through a
                    // resolved link.
                    Violation violationToOpen;
                    violationToOpen = (Violation)process.Record;
                    violationToOpen.RequiredAttributes = new AttributeSet(Violation.CaseAttribute);
                    violationToOpen.Reload();
                    CardEditor.EditCard(RecordLink.Resolve(violationToOpen.Case, null), true, null, this, null);
                    args.Handled = true;
                }
                else if ((process.EntityCode == "DeleteErrors"))
                {
                    // Removes every item from the violation and zeroes the MEE deduction and
                    // withheld amount on it and on each service. This is refused when an MEE or
                    // EKMP act already exists for the violation.
                    Violation violation = this.recordEditor1.dbcGrid.Records.Find((FormContext)process.Record) as Violation;
                    violation.RequiredAttributes = new AttributeSet(new AttributePath(Violation.ItemsAttribute));
                    violation.RequiredAttributes.Add(Violation.MeeActAttribute);
                    violation.RequiredAttributes.Add(Violation.EkmpActAttribute);
                    violation.Reload();
                    if (violation.MeeAct != null || violation.EkmpAct != null)
                    {
                        MessageBox.Show(this, "По этому случаю есть акт! Удаление нарушений запрещено!", "Ошибка");
                        args.Handled = true;
                        return;
                    }
                    violation.Items.Clear();
                    violation.MeeDeduction.Value = decimal.Zero;
                    violation.WithheldAmount.Value = decimal.Zero;
                    foreach (CaseService service in violation.Services)
                    {
                        service.MeeDeduction.Value = decimal.Zero;
                        service.WithheldAmount.Value = decimal.Zero;
                    }
                    // After saving, the case's cache entry is emptied, if it has one, and both
                    // side lists are rebuilt, so they show no rows for that case.
                    violation.SaveChanges();
                    System.Collections.Generic.List<RequestItem> caseItems;
                    if (this.itemsByCase.TryGetValue(violation.Case.Id.Value, out caseItems))
                    {
                        caseItems.Clear();
                        this.FillPrimaryList(violation.Case.Id.Value);
                        this.FillSecondaryList(violation.Case.Id.Value);
                    }
                    args.Handled = true;
                }
                else if ((process.EntityCode == "DeleteRequestItem") && (this.recordEditor1.dbcGrid.SelectedCount > 0))
                {
                    // All selected records are counted, but the OK/Cancel question, showing the
                    // total count, is asked only once. Cancel returns at once, so the batched
                    // process is not executed for any record.
                    processedCount++;
                    if (!confirmed)
                    {
                        if (MessageBox.Show(string.Format("Вы точно хотите удалить выделенные записи из заявки? ({0})", args.Processes.Count), "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        {
                            args.Handled = true;
                            return;
                        }
                        confirmed = true;
                    }
                    // The record is only queued here; the blank process runs when the last
                    // selected record has been counted.
                    refreshProcess.Parameters.Add(new ProcessParameter((FormContext)process.Record));
                    args.Handled = true;
                    if ((processedCount == args.Processes.Count))
                    {
                        refreshProcess.Execute();
                    }
                }
                else if ((process.EntityCode == "IS_MEE") && (this.recordEditor1.dbcGrid.SelectedCount > 0))
                {
                    // Toggles the MEE flag after reloading it: a null flag becomes true, and any
                    // other value is inverted. Each record is then queued for the batched process.
                    Violation flagged;
                    flagged = (Violation)process.Record;
                    flagged.RequiredAttributes = new AttributeSet(Violation.MeeFlagAttribute);
                    flagged.Reload();
                    if (flagged.MeeFlag.IsNull)
                    {
                        flagged.MeeFlag.Value = true;
                    }
                    else
                    {
                        flagged.MeeFlag.Value = !flagged.MeeFlag.Value;
                    }
                    processedCount++;
                    refreshProcess.Parameters.Add(new ProcessParameter(flagged));
                    args.Handled = true;
                    if ((processedCount == args.Processes.Count))
                    {
                        refreshProcess.Execute();
                    }
                }
                else if ((process.EntityCode == "IS_EKMP") && (this.recordEditor1.dbcGrid.SelectedCount > 0))
                {
                    // Same toggle as IS_MEE, applied to the EKMP flag.
                    Violation flagged;
                    flagged = (Violation)process.Record;
                    flagged.RequiredAttributes = new AttributeSet(Violation.EkmpFlagAttribute);
                    flagged.Reload();
                    if (flagged.EkmpFlag.IsNull)
                    {
                        flagged.EkmpFlag.Value = true;
                    }
                    else
                    {
                        flagged.EkmpFlag.Value = !flagged.EkmpFlag.Value;
                    }
                    processedCount++;
                    refreshProcess.Parameters.Add(new ProcessParameter(flagged));
                    args.Handled = true;
                    if ((processedCount == args.Processes.Count))
                    {
                        refreshProcess.Execute();
                    }
                }
                else if ((process.EntityCode == "SelectExpert") && (this.recordEditor1.dbcGrid.SelectedCount > 0))
                {
                    Violation target;
                    target = (Violation)process.Record;
                    // The expert picker opens only while processedCount is zero. The chosen expert
                    // is kept in the shared local and assigned to every later record in the same
                    // call.
                    if ((processedCount == 0))
                    {
                        DictionaryItem expertBinding;
                        expertBinding = new DictionaryItem();
                        ((TableBinding)(expertBinding)).TableName = "RENVIFEN.F004_EXPERT";
                        expert = RecordPicker.Pick(expertBinding);
                    }
                    // If the picker returns null, the record is not changed, but it is still
                    // counted and queued.
                    if ((expert != null))
                    {
                        target.Expert = (Expert)expert;
                        target.Save();
                    }
                    processedCount++;
                    refreshProcess.Parameters.Add(new ProcessParameter(target));
                    args.Handled = true;
                    if ((processedCount == args.Processes.Count))
                    {
                        refreshProcess.Execute();
                    }
                }
            }
            // Refreshes the grid twice, with first arguments true and false, after the loop. Any
            // branch that returns early skips both calls.
            this.recordEditor1.dbcGrid.RefreshData(true, false);
            this.recordEditor1.dbcGrid.RefreshData(false, false);
        }
        
        /// <summary>
        /// Returns a deduction percentage, not an amount. The reason's base DeductionPercent is
        /// used, or zero when it is null. When the case has a care type with code 1 to 4, the
        /// matching DeductionPercent1 to DeductionPercent4 field is used instead, unless that field
        /// is null.
        /// </summary>
        private static decimal GetDeductionAmount(DenyReason reason, MedicalCase medicalCase)
        {
            decimal basePercent;
            basePercent = (reason.DeductionPercent.IsNull ? decimal.Zero : reason.DeductionPercent.Value);
            if ((medicalCase.CareType != null))
            {
                // For care type code 2 with DeductionPercent2 set to 50 and a base of 40, the
                // result is 50. If DeductionPercent2 is null, the result is 40. For code 5, or for
                // a case with no care type, the base of 40 is used.
                switch (medicalCase.CareType.Code.Value)
                {
                    case 1:
                        if (reason.DeductionPercent1.IsNull)
                        {
                            return basePercent;
                        }
                        return reason.DeductionPercent1.Value;
                    case 2:
                        if (reason.DeductionPercent2.IsNull)
                        {
                            return basePercent;
                        }
                        return reason.DeductionPercent2.Value;
                    case 3:
                        if (reason.DeductionPercent3.IsNull)
                        {
                            return basePercent;
                        }
                        return reason.DeductionPercent3.Value;
                    case 4:
                        if (reason.DeductionPercent4.IsNull)
                        {
                            return basePercent;
                        }
                        return reason.DeductionPercent4.Value;
                }
            }
            return basePercent;
        }
        
        /// <summary>
        /// When Enter is pressed on a single selected row, runs the COST_CORRECT process for it.
        /// The returned violation is saved only if it reports changes, and the grid is then
        /// refreshed.
        /// </summary>
        private void OnReturnKeyPressed(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((e.KeyCode == Keys.Return) 
                        && (this.recordEditor1.dbcGrid.SelectedCount == 1)))
            {
                VCLib.Common.Process process;
                process = ProcessHelper.Create(this.recordEditor1.dbcGrid.GetSelection(true)[0], true, "COST_CORRECT", this, null);
                Violation violation;
                violation = process.Execute().GetEntity(process) as Violation;
                if (((violation != null) 
                            && violation.IsChanged))
                {
                    violation.SaveChanges();
                    this.recordEditor1.dbcGrid.RefreshData(false, false);
                }
            }
        }
        
        /// <summary>
        /// Keeps the two side lists in step with the grid selection.
        /// </summary>
        private void OnSelectionChanged(object sender, System.EventArgs e)
        {
            if ((this.recordEditor1.dbcGrid.SelectedCount == 1))
            {
                SelectedGroup selection;
                selection = this.recordEditor1.dbcGrid.GetSelection(true);
                Violation violation;
                // The selection is matched against the grid's loaded records. If no Violation is
                // found, the method exits without touching either list.
                violation = this.recordEditor1.dbcGrid.Records.Find(selection[0]) as Violation;
                if ((violation != null))
                {
                    // Both lists are filled from the case's key value, so the case's key must be a
                    // Guid.
                    this.FillPrimaryList((System.Guid)violation.Case.KeyValue);
                    this.FillSecondaryList((System.Guid)violation.Case.KeyValue);
                    return;
                }
            }
            else
            {
                // For zero or several selected rows, Guid.Empty is passed; each Fill method clears
                // its list before looking up the key.
                this.FillPrimaryList(System.Guid.Empty);
                this.FillSecondaryList(System.Guid.Empty);
            }
        }
        
        /// <summary>
        /// Asks the request to create its acts with argument 0, reports success in a message box,
        /// and reloads the form.
        /// </summary>
        private void OnMeeActCreated(object sender, System.EventArgs e)
        {
            this.CurrentEntity().CreateActs(0);
            MessageBox.Show(this, "Акты по МЭЭ сформированы!", "Формирование акта");
            this.RefreshForm();
        }
        
        /// <summary>
        /// Same sequence as OnMeeActCreated, but calls CreateActs with argument 1.
        /// </summary>
        private void OnEkmuActCreated(object sender, System.EventArgs e)
        {
            this.CurrentEntity().CreateActs(1);
            MessageBox.Show(this, "Акты по ЭКМУ сформированы!", "Формирование акта");
            this.RefreshForm();
        }
        
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base form
            // dispose itself.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
