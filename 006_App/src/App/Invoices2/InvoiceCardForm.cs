/*
 * Card form for one SchetEntity held in ChangedObject. CustomInitControls binds each field control
 * to an entity column and raises badChanged. LoadData then rereads the entity, builds the
 * SCHET_ZAP grid filtered to this entity while that flag is raised, and sets the visibility that
 * depends on the invoice type. Toolbar buttons tagged "1" and "2" switch between that grid and a
 * SCHET_SLUCH filters list, which is created only on first use; currentFilter remembers the active
 * view. GetEntitiesToTrack and TrackChanges connect both lists to change tracking, and
 * TrackChanges reloads the card unless the log holds KERNEL_DELETE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Expressions;
using RENVIFEN.Entities;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using App.Base;
using a9a47747cf9444d2af26b4b9ca3ac15a;
using b5fad243028b4cec8f1bc19443525c86;
using cf5e8f7071534fc4b9559d993510fef5;
using ec6b0839b34846bbbecb77e2e97cce3d;
using __n1858a24df5b34e569d16809f;
using __n1a68225687350a0b83e0f256;
using __n490ce35acef5a6e840cd261a;
using __n799251cb9052bd1c2a4a0346;
using __n84052501b54d0eb4eb13fede;
using __nb9776b314314053fed7604eb;
using __nd650ac0f59ffd6aeed0c9fde;
using __nd72f9f271c62ce3d45b0acab;
using __ne225b5f44556b7c99bcb4a27;
using __nfd6db3ca2958c7bbf1f78f7d;


namespace App.Invoices2
{

    public partial class InvoiceCardForm : DataFormBase, IFormControl
    {
        public InvoiceCardForm()
        {
            // Matches the tag compared in close_filterToolbar_button_Click, so a click on the
            // button tagged "1" does nothing until the view has been switched to "2".
            currentFilter = "1";
            InitializeComponent();
        }
        /// <summary>
        /// Typed view of ChangedObject; the cast throws InvalidCastException if the form holds any
        /// other object type.
        /// </summary>
        private SchetEntity Entity { get { return (SchetEntity)ChangedObject; } }
        protected override void CustomInitControls()
        {
            schet_nomrTextBox.BindText(SchetEntity.NumberColumn);
            AssignControl(schet_nomrTextBox);
            actMesPpCheckBox.BindChecked(SchetEntity.ActMesPpColumn);
            AssignControl(actMesPpCheckBox);
            aaccountTextBox.BindValue(SchetEntity.AccountColumn);
            AssignControl(aaccountTextBox);
            summa_sluchTextBox.BindText(SchetEntity.CaseSumColumn);
            AssignControl(summa_sluchTextBox);
            summa_oplataTextBox.BindText(SchetEntity.PaidSumColumn);
            AssignControl(summa_oplataTextBox);
            schet_refuseTextBox.BindDate(SchetEntity.RefuseColumn);
            AssignControl(schet_refuseTextBox);
            summa_refuseTextBox.BindValue(SchetEntity.RefuseSumColumn);
            AssignControl(summa_refuseTextBox);
            dat_refuseDateTimePicker.BindValue(SchetEntity.RefuseDateColumn);
            AssignControl(dat_refuseDateTimePicker);
            sposob_oplataTextBox.BindText(SchetEntity.PaymentMethodColumn);
            AssignControl(sposob_oplataTextBox);
            dateTimePicker1.BindDate(SchetEntity.PeriodColumn);
            // The period is shown with the display format of PeriodEntity.MonthColumn.
            dateTimePicker1.CustomFormat = AttributeFormats.GetFormat(PeriodEntity.MonthColumn);
            AssignControl(dateTimePicker1);
            // Tells the next LoadData to rebuild the SCHET_ZAP grid; LoadData clears the flag
            // again, so later reloads skip the rebuild.
            badChanged = true;
            // The bad-rows grid and its label are shown only when that grid already has rows, and
            // both are hidden when it is empty.
            var isChecked = schetBadRows.Rows.Count > 0;
            schetBadRows.Visible = isChecked;
            badRowsLabel.Visible = isChecked;
        }
        public override void LoadData()
        {
            // Rereads the entity through an updater filtered to the Period → Month path, then
            // clears the dirty flag so the values just fetched start out as unchanged rather than
            // as unsaved edits.
            Tracker.ForceReread(Entity, ServiceFactory.FilteredUpdater(AttributePath.Combine(new[] { SchetEntity.PeriodColumn, PeriodEntity.MonthColumn })));
            Tracker.SetDirty(Entity, false);
            if (badChanged)
            {
                // Grid settings: rows of the SCHET_ZAP table with COLOR_TYPE forced into the
                // fetched columns, limited to rows whose Schet column equals this entity.
                DictionaryItem attributes = new DictionaryItem();
                ((TableBinding)attributes).TableName = "RENVIFEN.SCHET_ZAP";
                attributes.Includes = "COLOR_TYPE";
                attributes.ForceIncludes = true;
                DataSession tree = new DataSession();
                tree.Add(VCWhereExpression.CreateRelationalExpression(SchetZapEntity.SchetColumn, VCWhereExpression.CreateConstant(Entity, null)));
                attributes.InitialTree = tree;
                schetZap.Controller.FiltersAttributesKeeper = attributes;
                schetZap.Controller.ProcessObject();
                schetZap.Controller.SetColumnsVisibility(false, false);
                schetZap.Controller.ManageGridVisibility(true, true, true);
                schetZap.Reload();
                badChanged = false;
            }
            // The expertise button is visible only for type code 6 and the ActMesPp check box only
            // for code 5; any other code hides both.
            amExpert.Visible = Entity.SchetType.Code == 6;
            actMesPpCheckBox.Visible = Entity.SchetType.Code == 5;
            UiHelper.RequeryData(this);
        }
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.AddExisting(SchetEntity.CodeColumn);
            requiredAttributes.AddExisting(SchetEntity.StatusColumn);
            // Period is taken out of the attributes fetched by default; LoadData fetches it
            // through its filtered Period → Month reread instead.
            requiredAttributes.Remove(requiredAttributes.Find(SchetEntity.PeriodColumn));
            return requiredAttributes;
        }
        /// <summary>
        /// With no expertise act yet, asks the user and, on Yes, saves pending edits, runs the
        /// DoExpertise server command on the entity and reloads the card; when an act exists it is
        /// opened directly.
        /// </summary>
        private void amAct_Click(object sender, EventArgs e)
        {
            if (Entity.ActExpert == null)
            {
                if (MessageBox.Show("Отсутствует сформированный акт экспертизы, провести техническую экспертизу?", "Открытие акта.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Saving first means the server command runs against stored data that already
                    // includes the user's edits.
                    if (CheckIsDirty())
                    {
                        SaveAndRereadSchet();
                    }
                    ServiceFactory.Execute(new ServerCommand("DoExpertise", Entity));
                    // The reload picks up whatever the command changed on the entity, such as a
                    // newly created act.
                    LoadData();
                }
            }
            else
            {
                ViewManager.DisplayListOrValue(Entity.ActExpert, false);
            }
        }
        private void amActPMEE_Click(object sender, EventArgs e)
        {
            // Shows the current invoice through the "ActMe" list class.
            ViewManager.DisplayListByClass(EntityQuery.Select<SchetEntity>(Entity, (QueryFilter)null), "ActMe", true, false, null);
        }
        /// <summary>
        /// Builds the SCHET_SLUCH filters list and adds it to MainPanel; with Dock set to Fill, the
        /// layout replaces the fixed location and size.
        /// </summary>
        private void addFilterToolbar()
        {
            schetZapFiltersList = new FiltersListControl();
            schetZapFiltersList.ContextMenuStrip = null;
            schetZapFiltersList.Dock = DockStyle.Fill;
            schetZapFiltersList.EnableColoring = false;
            schetZapFiltersList.HeaderVisible = false;
            schetZapFiltersList.Location = new Point(3, 16);
            schetZapFiltersList.MinimumSize = new Size(207, 25);
            schetZapFiltersList.Name = "SchetZapFiltersList";
            schetZapFiltersList.Size = new Size(868, 401);
            schetZapFiltersList.SortMode = FiltersListModes.SortMode.None;
            schetZapFiltersList.TabIndex = 0;
            schetZapFiltersList.ViewMode = FiltersListModes.ViewMode.Compact;
            DictionaryItem attributes = new DictionaryItem();
            ((TableBinding)attributes).TableName = "RENVIFEN.SCHET_SLUCH";
            attributes.FilterByMaster = true;
            attributes.Includes = "COLOR_TYPE";
            attributes.ForceIncludes = true;
            // Keeps only SCHET_SLUCH rows whose Zap → Schet path leads to this entity.
            attributes.InitialTree = VCWhereExpression.CreateRelationalExpression(
                        AttributePath.Combine(new[] { SchetSluchEntity.ZapColumn, SchetZapEntity.SchetColumn }),
                                VCWhereExpression.CreateConstant(Entity, null));
            schetZapFiltersList.Controller.FiltersAttributesKeeper = attributes;
            schetZapFiltersList.ApplyAttributes(attributes);
            MainPanel.Controls.Add(schetZapFiltersList);
        }

        /// <summary>
        /// Switches the lower view by the sender's Tag. Example: with currentFilter "1", a first
        /// click on "2" creates the filters list, hides the grid, shows the list and sets
        /// currentFilter to "2"; a second click on "2" does nothing.
        /// </summary>
        private void close_filterToolbar_button_Click(object sender, EventArgs e)
        {
            string tag = (string)((ToolStripButton)sender).Tag;

            if (tag != currentFilter)
            {
                if (tag == "1")
                {
                    rowsToggleScope.CheckState = CheckState.Unchecked;
                    schetZapFiltersList.Visible = false;
                    schetZap.Visible = true;
                }
                else if (tag == "2")
                {
                    rowsSchetZapToggleScope.CheckState = CheckState.Unchecked;
                    if (schetZapFiltersList == null) { addFilterToolbar(); }
                    schetZap.Visible = false;
                    schetZapFiltersList.Visible = true;
                }

                // A tag other than "1" or "2" only updates currentFilter and changes no
                // visibility.
                currentFilter = tag;
                amExpert.Visible = Entity.SchetType.Code == 6;
            }


        }

        /// <summary>
        /// The number link opens the SluchGroup list only for type code 6; for other types the
        /// click is ignored.
        /// </summary>
        private void schet_nomrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Entity.SchetType.Code == 6)
            {
                ViewManager.DisplayListOrValue(EntityQuery.Select<SchetEntity>(Entity, (QueryFilter)null), false, "SluchGroup", null);
            }

        }

        /// <summary>
        /// Class names to watch: always RENVIFEN.SCHET, plus the required classes of the grid and,
        /// once it has been created, of the filters list.
        /// </summary>
        public List<string> GetEntitiesToTrack()
        {
            List<string> entities = new List<string>();
            entities.Add("RENVIFEN.SCHET");
            if (schetZapFiltersList != null) { entities.AddRange(schetZapFiltersList.Controller.GetRequiredClassAttributes()); }
            entities.AddRange(schetZap.Controller.GetRequiredClassAttributes());
            return entities;
        }

        public void TrackChanges(ChangeLog logList)
        {
            // Each controller checks the log for its own rows; the card itself is reloaded only
            // when the log has no KERNEL_DELETE key.
            schetZap.Controller.CheckTrackedChanges(logList);
            if (schetZapFiltersList != null) { schetZapFiltersList.Controller.CheckTrackedChanges(logList); }
            if (!logList.ContainsKey("KERNEL_DELETE")) { LoadData(); }
        }

        private void amForwardSchetEkmpConnect_Click(object sender, EventArgs e)
        {
            // Repeats only the reread step of LoadData, leaving the grids and all visibility as
            // they are.
            Tracker.ForceReread(Entity, ServiceFactory.FilteredUpdater(AttributePath.Combine(new[] { SchetEntity.PeriodColumn, PeriodEntity.MonthColumn })));
            Tracker.SetDirty(Entity, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components before the base form's own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
