/*
 * Edits an expertise invoice. OnFormLoaded sets up invoiceListView once, and picking a single row
 * there fills itemsCheckedListBox with the list items of that case's items. Check changes in that
 * box are written back to the items and mark their entities changed. LoadItems fills two
 * Guid-keyed maps, keyed by case Id, from the loaded invoice and from a query over the same
 * period. OnProcessesExecuted handles "SelectItem" and "UnSelectItem" processes carrying an
 * ExpertiseCase by adding, re-checking or deleting items, then reloads values, items and the
 * checked list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using App.Controls;
using Columns;
using Metadata;
using Metadata.Calculated;
using GEst.Expression;
using QueryModel;
using QueryModel.Base;
using DataLayer;
using Entities.Cases;
using Entities.Categories;
using Entities.Contracts;
using Entities.Invoices;
using Entities.Items;
using Entities.Metadata;
using Entities.Organizations;
using Entities.Services;
using UI.Lists;
using UI.Lists.Controls;
using UI.Processes;

namespace MedicalExpertise.Invoices
{
    using ExpertiseItem = Entities.Items.ExpertiseItem;
    using ExpertiseInvoice = Entities.Invoices.ExpertiseInvoice;
    using SchetEntity = Entities.Invoices.SchetEntity;
    using Contract = Entities.Contracts.Contract;
    using Conditions = DataLayer.Conditions;
    using GuidConverter = DataLayer.GuidConverter;
    using ExpertiseCase = Entities.Cases.ExpertiseCase;
    using LexemBuilder = QueryModel.QueryBuilder;
    public partial class ExpertiseInvoiceForm : DataFormBase
    {
        /// <summary>
        /// OnFormLoaded may run many times. Its setup runs only while this is true, and the first
        /// run clears it.
        /// </summary>
        bool isFirstShow = true;
        /// <summary>
        /// This is true only around each SetItemChecked call in OnSelectionChanged. It lets
        /// OnItemCheck accept check states set by code for items of other invoices while it reverts
        /// user clicks on them.
        /// </summary>
        bool isCheckingItems = false;
        private IContainer components;
        private ImageList imageList1;
        private Label label1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Bound to the Details path in CustomInitControls. Its columns also decide which extra
        /// paths LoadItems requests.
        /// </summary>
        private GEst.UI.DbcListView2 itemsListView;
        private SplitContainer splitContainer2;
        /// <summary>
        /// Holds ListItem objects for the case picked in invoiceListView. It is cleared and
        /// refilled on each selection change.
        /// </summary>
        private DesignModeCheckedListBox itemsCheckedListBox;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private LinkLabel linkLabel1;
        private Panel panel1;
        private RadioButton radioButton1;
        private Label label2;
        private RadioButton radioButton3;
        private Label label3;
        private RadioButton radioButton2;
        private Label label4;
        private Button button1;
        private Button button2;
        private Label label5;
        /// <summary>
        /// Shows the code, or the error name, of the selected list item. Its Tag keeps that
        /// ListItem for the delete and replace handlers.
        /// </summary>
        private TextBox textBox1;
        private LinkLabel linkLabel2;
        private RadioButton radioButton4;

        public ExpertiseInvoiceForm()
        {
            // Maps a case Guid to this invoice's own item for that case. LoadItems rebuilds it,
            // and OnProcessesExecuted reads it to decide between re-checking an item and adding
            // one.
            ModelEntityIds = new SortedList<Guid, ExpertiseItem>();
            // Maps a case Guid to the first item found for it by the period query in LoadItems.
            existingItems = new SortedList<Guid, ExpertiseItem>();
            ImageQuality.InitializeComponent(this);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the form's entity is not an
        /// ExpertiseInvoice.
        /// </summary>
        private ExpertiseInvoice Invoice
        {
            get { return (ExpertiseInvoice)FormEntities.GetEntity(this); }
        }

        /// <summary>
        /// Binds itemsListView to the path built from ExpertiseInvoice.Details, then registers it
        /// with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            GEst.UI.ControlUtils.SetBindableField(itemsListView, new Path(ExpertiseInvoice.Details.Names).Text);
            this.RegisterControl(itemsListView);
        }

        /// <summary>
        /// Adds the chain from the invoice's contract to the customer's organization name to
        /// whatever attributes the base form requires.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Contract,
                Contract.Customer,
                Organization.Name }));
            return attributes;
        }

        /// <summary>
        /// Builds one attribute set from the list columns plus fixed invoice paths, then loads and
        /// refreshes the entity with it. It then indexes the invoice's items by case and queries
        /// items filtered by the invoice's period Id and by a condition on the invoice Id.
        /// </summary>
        private void LoadItems()
        {
            // SortedList.Add throws ArgumentException on a key it already holds, so the map must
            // be emptied before a reload adds the same cases again.
            ModelEntityIds.Clear();

            AttributeSet attributes = new Attributes.AttributeSet();
            GEst.Expression.Path servicePath = new Path(ServiceEntity.Items.Names);

            new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { Contract.Invoice, ExpertiseInvoice.Items });

            // For every column path, each element that names an attribute of the
            // MEDICAL_EXPERTISE_SCHET metadata adds the slice of the path from that element up to
            // index Length − 1, joined under ServiceEntity.Items. For a three-name path whose
            // first and second names both match, i = 0 and i = 1 each add one joined path.
            PathCollection columnPaths = ColumnPaths.GetPaths(ListColumns.GetColumns(itemsListView, null));
            EntityMetadata metadata = new EntityMetadata(Definitions.EntityDefinition.Get("RENVIFEN.MEDICAL_EXPERTISE_SCHET"));

            foreach (GEst.Expression.Path columnPath in columnPaths)
            {
                for (int i = 0; i < columnPath.Names.Length; i++)
                {
                    PathElement element = (PathElement)PathElements.GetAt(columnPath, i);
                    if (MetadataAttributes.GetAttributes(metadata).ContainsKey(element.Name))
                    {
                        AttributeDescription description = MetadataAttributes.GetAttributes(metadata)[element.Name];
                        // The path is kept when the attribute is not calculated, or is calculated
                        // but not stored, so only stored calculated attributes are skipped.
                        if (!(description is CalculatedAttribute) || !AttributeChecks.IsStored(description))
                        {
                            ColorBlindMode.Add(attributes, PathJoiner.Join(servicePath, true, new GEst.Expression.Path[] {
                                PathSlicer.Slice(columnPath, i, columnPath.Names.Length - 1) }));
                        }
                    }
                }
            }

            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Contract, Contract.Customer, Organization.Name }));
            ColorBlindMode.Add(attributes, new Path(ExpertiseInvoice.Period.Names));
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Items, ExpertiseItem.Case }));
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Items, ExpertiseItem.Service, ListItem.Code }));
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Items, ExpertiseItem.Service, ListItem.Name }));
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Items, ExpertiseItem.Service, ListItem.Category, ItemCategory.Code }));
            attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseInvoice.Items, ExpertiseItem.Service, ListItem.Category, ItemCategory.Name }));

            // The invoice's items must be loaded before the loop below reads them and their cases.
            EntityLoader.Load(this.Entity, attributes);
            EntityRefresher.Refresh(this.Entity, false, true);

            // The key is the item's case Guid. Two items of this invoice for one case would make
            // Add throw ArgumentException.
            foreach (ExpertiseItem item in InvoiceItems.GetItems(this.Entity))
            {
                ModelEntityIds.Add(GuidConverter.ToGuid(EntityIds.GetId(ItemCases.GetCase(item))), item);
            }

            // A read-only query at ReadUncommitted, which can see rows that other transactions
            // have not yet committed.
            EntityQuery query = new QueryModel.EntityQuery("RENVIFEN.MEDICAL_EXPERTISE_ITEM");
            query.IsReadOnly = true;
            ((QueryBase)query).IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

            AttributeSet queryAttributes = new Attributes.AttributeSet();
            ColorBlindMode.Add(queryAttributes, new Path(ExpertiseItem.Case.Names));
            ColorBlindMode.Add(queryAttributes, new Path(ExpertiseItem.Invoice.Names));
            queryAttributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseItem.Service, ListItem.Code }));
            queryAttributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseItem.Service, ListItem.Name }));
            queryAttributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseItem.Service, ListItem.Category, ItemCategory.Code }));
            queryAttributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                ExpertiseItem.Service, ListItem.Category, ItemCategory.Name }));
            query.ReadAttributes = queryAttributes;

            DataSession conditions = new GEst.Expression.DataSession();
            // The period Id comes from the record's Period value, cast to ReferenceValue. That
            // cast fails if the record holds any other value type there.
            conditions.Add(CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { ExpertiseItem.Invoice, ExpertiseInvoice.Period, SchetEntity.Id }), ConditionValues.Create((object)GuidConverter.ToGuid(PeriodIds.GetId(((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue(ExpertiseInvoice.Period.Name)).Entity))), GEst.DataModel.ComparisonKind.Equal));
            conditions.Add(ComparisonConditions.Create(
                new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { ExpertiseItem.Invoice, ExpertiseInvoice.Id }),
                ConditionValues.Create((object)GuidConverter.ToGuid(CurrentEntityIds.GetId(this.Entity))),
                true));
            ((QueryBase)query).Condition = conditions;

            // The ContainsKey check keeps only the first item per case and avoids the Add
            // exception. This method does not clear existingItems, so entries from earlier calls
            // stay.
            foreach (ExpertiseItem item in QueryExecutor.Execute(query))
            {
                if (!existingItems.ContainsKey(GuidConverter.ToGuid(EntityIds.GetId(ItemCases.GetCase(item)))))
                {
                    existingItems.Add(GuidConverter.ToGuid(EntityIds.GetId(ItemCases.GetCase(item))), item);
                }
            }
        }

        /// <summary>
        /// Configures the list on the first call only. CompleteShow below runs on every call.
        /// </summary>
        public override void OnFormLoaded()
        {
            if (isFirstShow)
            {
                isFirstShow = false;
                // The owner passed is the current entity's Id converted to a Guid.
                Singleton341.SetOwner(itemsCheckedListBox, GuidConverter.ToGuid(CurrentEntityIds.GetId(this.Entity)));

                DictionaryItem settings = new VCLib.Client.DictionaryItem();
                ((TableBinding)settings).TableName = "RENVIFEN.SCHET_SLUCH";
                // The template depends on the link target's text. Text "1" selects "meditem",
                // while empty text or any other number such as "2" selects "ambmeditem".
                // Non-numeric text makes Convert.ToInt32 throw FormatException.
                if (!ValueChecks.IsEmpty(AttributeValues.GetText(LinkTargets.GetTarget(EntityLinks.GetLink(this.Entity)))) &&
                    System.Convert.ToInt32(AttributeValues.GetText(LinkTargets.GetTarget(EntityLinks.GetLink(this.Entity)))) == 1)
                {
                    ((TableBinding)settings).TemplateName = "meditem";
                }
                else
                {
                    ((TableBinding)settings).TemplateName = "ambmeditem";
                }
                settings.CheckBoxes = true;
                settings.FullRowSelect = true;
                settings.ColorType = "COLOR_TYPE2";

                // The query lists items whose Invoice equals the context value taken from this
                // entity, ordered by case number.
                LexemBuilder builder = new LexemBuilder();
                builder.EntityName = "RENVIFEN.MEDICAL_EXPERTISE_ITEM";
                ((QueryBase)builder).MaxRows = -1;
                ((QueryBase)builder).Condition = ConditionWrappers.Wrap(Conditions.Equal(
                    new Path(ExpertiseItem.Invoice.Names),
                    ContextValues.GetValue(this.Entity, null)));
                builder.Ordering.Add(new Path(ExpertiseCase.Number.Names));
                settings.Query = builder;

                // Settings are assigned before Refresh so the refresh runs the query just built.
                // Sorting and attachment then act on the filled model.
                invoiceListView.Model.Settings = settings;
                Singleton406.Refresh(invoiceListView.Model);
                SortField.SetEnabled(invoiceListView.Model, true);
                Singleton391.Attach(invoiceListView);
                this.RefreshState();
            }
            Singleton315.CompleteShow(this);
        }

        private void ResetControls()
        {
            TouchFeedback.Apply(this, null);
        }

        /// <summary>
        /// Clears the box and hides the code controls first, so zero or several selected rows leave
        /// the panel empty. OnProcessesExecuted also calls this with null event args; only sender
        /// is read.
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            ListViewModel model = ((EntityListView)sender).Model;

            itemsCheckedListBox.Items.Clear();
            textBox1.Text = string.Empty;
            textBox1.Visible = false;
            linkLabel2.Visible = false;

            if (model.View.SelectedItems.Count == 1)
            {
                SelectedGroup selection = ListSelections.GetSelected(model, true);

                EntityQuery query = new QueryModel.EntityQuery("RENVIFEN.MEDICAL_EXPERTISE_ITEM");
                ((QueryBase)query).IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

                AttributeSet attributes = new Attributes.AttributeSet();
                attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                    ExpertiseItem.Service, ServiceEntity.Title }));
                attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                    ExpertiseItem.Service, ListItem.Name }));
                attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                    ExpertiseItem.Service, ListItem.Category, ItemCategory.Code }));
                attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                    ExpertiseItem.Service, ListItem.Category, ItemCategory.Name }));
                attributes.Add(ExpertiseItem.Invoice);
                query.ReadAttributes = attributes;

                ((QueryBase)query).Condition = CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { ExpertiseItem.Case, ExpertiseCase.Id }), ConditionValues.Create(ScaleMode.GetKey((ExpertiseCase)selection[0])), GEst.DataModel.ComparisonKind.Equal);

                // SetItemChecked raises ItemCheck. Wrapping each call with isCheckingItems lets
                // OnItemCheck keep the loaded state even for items of other invoices.
                foreach (ExpertiseItem item in QueryExecutor.Execute(query))
                {
                    foreach (ListItem listItem in ItemListItems.GetListItems(item))
                    {
                        int index = itemsCheckedListBox.Items.Add(listItem);
                        isCheckingItems = true;
                        itemsCheckedListBox.SetItemChecked(index, StateFlags.IsChecked(ListItemStates.GetState(listItem)));
                        isCheckingItems = false;
                    }
                }

                // With at least one entry, the first one is selected. An empty list leaves no
                // selection.
                if (itemsCheckedListBox.Items.Count > 0)
                {
                    itemsCheckedListBox.SelectedItem = itemsCheckedListBox.Items[0];
                }
            }
        }

        private void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            // For an item of this invoice, the new state is stored on the resolved item and copied
            // back to the displayed item, and the item's entity is marked changed.
            if (e.Index >= 0)
            {
                ListItem checkedItem = (ListItem)itemsCheckedListBox.Items[e.Index];
                ListItem item = (ListItem)ItemResolver.Resolve(checkedItem, null);

                if (GuidConverter.ToGuid(CurrentEntityIds.GetId(ItemInvoices.GetInvoice(ListItemOwners.GetOwner(checkedItem)))) == GuidConverter.ToGuid(CurrentEntityIds.GetId(this.Entity)))
                {
                    ListItemStates.GetState(item).Value = e.NewValue == CheckState.Checked;
                    ListItemStates.GetState((ListItem)itemsCheckedListBox.Items[e.Index]).Value = StateFlags.IsChecked(ListItemStates.GetState(item));
                    ChangeTracker.MarkChanged(ListItemEntities.GetEntity(item));
                    return;
                }

                // For items of other invoices, a user click is undone by restoring CurrentValue. A
                // change made by code passes and clears the flag.
                if (!isCheckingItems)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
                // Reached only while the flag is set, i.e. during a SetItemChecked call from
                // OnSelectionChanged.
                isCheckingItems = false;
            }
        }

        /// <summary>
        /// Counts selected and added cases, marks each matching process handled, then reloads once
        /// after the loop instead of once per process.
        /// </summary>
        private void OnProcessesExecuted(object sender, ProcessEventArgs e)
        {
            int changedItems = 0;
            int addedItems = 0;
            foreach (VCLib.Common.Process process in e.Processes)
            {
                if (string.Equals(process.Name, "SelectItem", StringComparison.Ordinal) &&
                    DigestAlgorithm.GetValue(process) is ExpertiseCase)
                {
                    ExpertiseItem item;
                    // If the case already has an item on this invoice, all its list items are
                    // re-checked. Otherwise AddCase creates one using the list view's current
                    // selection.
                    if (ModelEntityIds.TryGetValue(
                        GuidConverter.ToGuid(EntityIds.GetId((ExpertiseCase)DigestAlgorithm.GetValue(process))), out item))
                    {
                        foreach (ListItem listItem in ItemListItems.GetListItems(item))
                        {
                            ListItemStates.GetState(listItem).Value = true;
                        }
                    }
                    else
                    {
                        InvoiceItemFactory.AddCase(this.Entity,
                            (ExpertiseCase)DigestAlgorithm.GetValue(process),
                            ReplaceScope.GetSelection(invoiceListView));
                        addedItems++;
                    }
                    // Every handled select also counts as a change, so when addedItems > 0 both
                    // reload blocks below run.
                    changedItems++;
                    Singleton003.SetHandled(e, true);
                }
                else if (string.Equals(process.Name, "UnSelectItem", StringComparison.Ordinal) &&
                    DigestAlgorithm.GetValue(process) is ExpertiseCase)
                {
                    // Looks for this case's item on this invoice. Only an exact single match is
                    // unchecked and deleted; zero or several matches change nothing, yet the event
                    // is still marked handled.
                    EntityQuery query = new QueryModel.EntityQuery("RENVIFEN.MEDICAL_EXPERTISE_ITEM");
                    ((QueryBase)query).IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

                    AttributeSet attributes = new Attributes.AttributeSet();
                    attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                        ExpertiseItem.Service, ServiceEntity.Title }));
                    attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                        ExpertiseItem.Service, ListItem.Name }));
                    attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                        ExpertiseItem.Service, ListItem.Code }));
                    attributes.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] {
                        ExpertiseItem.Service, ListItem.Category, ItemCategory.Name }));
                    attributes.Add(ExpertiseItem.Invoice);
                    query.ReadAttributes = attributes;

                    DataSession conditions = new GEst.Expression.DataSession();
                    conditions.Add(CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { ExpertiseItem.Case, ExpertiseCase.Id }), ConditionValues.Create((object)GuidConverter.ToGuid(EntityIds.GetId((ExpertiseCase)DigestAlgorithm.GetValue(process)))), GEst.DataModel.ComparisonKind.Equal));
                    conditions.Add(CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeDef[] { ExpertiseItem.Invoice, ExpertiseInvoice.Id }), ConditionValues.Create(ScaleMode.GetKey(this.Entity)), GEst.DataModel.ComparisonKind.Equal));
                    ((QueryBase)query).Condition = conditions;

                    SelectedGroup found = QueryExecutor.Execute(query);
                    if (found.Count == 1)
                    {
                        foreach (ListItem listItem in ItemListItems.GetListItems((ExpertiseItem)found[0]))
                        {
                            ListItemStates.GetState(listItem).Value = false;
                        }
                        changedItems++;
                        found[0].Delete();
                    }
                    Singleton003.SetHandled(e, true);
                }
            }
            // After additions, SymbolSet.Rebuild runs before the items are reloaded and the
            // checked list is rebuilt.
            if (addedItems > 0)
            {
                SymbolSet.Rebuild(this);
                LoadItems();
                OnSelectionChanged(invoiceListView, null);
            }
            // LoadValues runs before LoadItems so that the maps are built from the reloaded
            // values.
            if (changedItems > 0)
            {
                this.LoadValues();
                LoadItems();
                OnSelectionChanged(invoiceListView, null);
            }
        }

        /// <summary>
        /// Any check change in the list view updates the form state.
        /// </summary>
        private void OnItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.RefreshState();
        }

        /// <summary>
        /// Any list change updates the form state.
        /// </summary>
        private void OnListChanged(object sender, System.EventArgs e)
        {
            this.RefreshState();
        }

        // Выбрать все
        private void OnSelectAllClicked(object sender, EventArgs e)
        {
            // Only unchecked entries are set. Each call raises ItemCheck with isCheckingItems
            // false, so entries owned by other invoices are reverted by OnItemCheck.
            for (int i = 0; i < itemsCheckedListBox.Items.Count; i++)
            {
                if (!StateFlags.IsChecked(ListItemStates.GetState((ListItem)itemsCheckedListBox.Items[i])))
                {
                    itemsCheckedListBox.SetItemChecked(i, true);
                }
            }
        }

        // Не отмечать
        private void OnUnselectAllClicked(object sender, EventArgs e)
        {
            // As with select all, entries owned by other invoices are reverted by OnItemCheck.
            for (int i = 0; i < itemsCheckedListBox.Items.Count; i++)
            {
                if (StateFlags.IsChecked(ListItemStates.GetState((ListItem)itemsCheckedListBox.Items[i])))
                {
                    itemsCheckedListBox.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Tests the radio buttons in order 1 to 4 and returns the number of the first one checked.
        /// With none checked it returns 0, and radioButton5 and radioButton6 are not read.
        /// </summary>
        private int GetSelectedMode()
        {
            if (radioButton1.Checked)
            {
                return 1;
            }
            if (radioButton2.Checked)
            {
                return 2;
            }
            if (radioButton3.Checked)
            {
                return 3;
            }
            if (radioButton4.Checked)
            {
                return 4;
            }
            return 0;
        }

        /// <summary>
        /// Does nothing when no entry is selected. Otherwise it fills the code box and decides
        /// whether the code box and the link are visible.
        /// </summary>
        private void OnSelectedItemChanged(object sender, System.EventArgs e)
        {
            if (itemsCheckedListBox.SelectedItem != null)
            {
                ListItem item = (ListItem)itemsCheckedListBox.SelectedItem;

                // An item with no code and error code "426" shows the error message in place of a
                // code. The tag is set to this item before it returns.
                if (ValueChecks.IsEmpty(ListItemValues.GetCode(item)) &&
                    string.Equals(ThemeAccent.ToText(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Code").Evaluate(ListItemErrors.GetError(item))), "426", StringComparison.Ordinal))
                {
                    textBox1.Tag = item;
                    textBox1.Text = ThemeAccent.ToText(new __n311cf7ddb24ca552cab15fc6.AttributeKey("Name").Evaluate(ListItemErrors.GetError(item)));
                    textBox1.Visible = true;
                    linkLabel2.Visible = true;
                    return;
                }

                // For a normal item the link follows CanReplace. Both controls are then hidden
                // again unless the item's invoice is this entity.
                textBox1.Tag = item;
                textBox1.Text = ThemeAccent.ToText(ListItemValues.GetCode(item));

                if (ListItemChecks.CanReplace(item))
                {
                    linkLabel2.Visible = true;
                }
                else
                {
                    linkLabel2.Visible = false;
                }

                // Visibility here depends on the invoice that owns the item's owner, compared by
                // Guid with the current entity.
                if (GuidConverter.ToGuid(CurrentEntityIds.GetId(ItemInvoices.GetInvoice(ListItemOwners.GetOwner(item)))) == GuidConverter.ToGuid(CurrentEntityIds.GetId(this.Entity)))
                {
                    textBox1.Visible = true;
                    return;
                }

                textBox1.Visible = false;
                linkLabel2.Visible = false;
            }
        }

        /// <summary>
        /// The tag is not cleared after deleting, so a second click passes the same item again.
        /// </summary>
        private void OnDeleteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tag holds the item last shown in the code box. With no tag there is nothing to
            // delete.
            if (textBox1.Tag != null)
            {
                ChartTrendKind.Delete((ListItem)textBox1.Tag);
                linkLabel2.Visible = false;
            }
        }

        /// <summary>
        /// Writes the text box contents into the tagged item's code value and shows the link again.
        /// With no tag, nothing changes.
        /// </summary>
        private void OnReplaceClicked(object sender, System.EventArgs e)
        {
            if (textBox1.Tag != null)
            {
                ListItemValues.GetCode((ListItem)textBox1.Tag).Value = textBox1.Text;
                linkLabel2.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, when present, only on an explicit dispose, then defers
        /// to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
