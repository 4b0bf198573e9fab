/*
 * Lets the user link the current bill's cases to directions by matching patient and two further
 * match values. When the current bill record changes, both list views are refiltered for that
 * record, unless a list is modified; in that case a flag defers the reload to that list's next
 * CurrentChanged. Each list's CurrentChanged runs a cloned query that fills an ID-to-amount map,
 * and the CheckedChanged handlers sum the checked items' amounts from those maps into labels. The
 * attach button builds one Process per record that has both a direction and a case, runs them all,
 * then refreshes the tree and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.SDProcessing;

using App.Base;
using Filter = GEst.Expression.Condition;
using Expression = VCLib.Expressions.ExpressionService;
using SluchRecord = Billing.DirectionGroup.SluchDirectionGroup;

namespace Referrals
{
    public partial class ReferralAttachForm : DataFormBase
    {
        /// <summary>
        /// Maps direction ID to service amount plus extra amount. It stays null until
        /// directionListView_CurrentChanged gets at least one row back.
        /// </summary>
        Dictionary<Guid, decimal> CountDocsSluch;
        /// <summary>
        /// Maps case ID to case amount. It starts empty and is replaced by
        /// sluchListView_CurrentChanged; selectButton_Click checks every key in it.
        /// </summary>
        Dictionary<Guid, decimal> CountDocsUsl = new Dictionary<Guid, decimal>();

        /// <summary>
        /// Set when the current record changed while the list was modified, so the list is not
        /// refiltered under the user. The list's CurrentChanged handler then reloads it, and the
        /// Load method clears the flag.
        /// </summary>
        private bool _isUpdateSluch;
        private bool _isUpdateDirections;

        private System.ComponentModel.IContainer components;
        private ColumnHeader schet_numColumnHeader;
        private ColumnHeader sluch_numColumnHeader;
        private ColumnHeader num_zapColumnHeader;
        private TableLayoutPanel mainTableLayoutPanel;
        private GroupBox sluchGroupBox;
        private GroupBox directionGroupBox;
        private GroupBox recordsGroupBox;
        private Panel sluchPanel;
        private Button refreshButton;
        private Label uslInfoLabel;
        private Panel directionPanel;
        private Panel sluchInfoPanel;
        private Label sluchInfoLabel;
        private Panel directionInfoPanel;
        private Button selectButton;
        private ImageList buttonsImageList;
        private Button attachButton;
        private CheckBox openNextButton;
        private Label hintLabel;

        public ReferralAttachForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast assumes DataEntity is always a SchetEntity for this form.
        /// </summary>
        private SchetEntity CurrentSchet
        {
            get { return (SchetEntity)DataEntity; }
        }

        #region implemented methods

        public override string SluchDirectionsName
        {
            // For example, a DatabaseName of "X" yields "XSluchDirections".
            get { return string.Format("{0}SluchDirections", DatabaseName); }
        }

        public override bool AllowsNew
        {
            get { return false; }
        }

        public override ItemGroup RelatedItems
        {
            get { return null; }
        }

        public override ItemGroup ToolbarCommands
        {
            get
            {
                // The save command is dropped because Save does nothing here; changes go through
                // attachButton_Click instead.
                ItemGroup coll = base.ToolbarCommands;
                coll.Remove(saveCommand);
                return coll;
            }
        }

        public override void SetupListView()
        {
            // Form properties and list settings are applied before the columns are resized, so the
            // widths fit the loaded content.
            FormUtility.ApplyFormProperties(this, this, AppLog.Instance);
            ApplyListSettings();
            schet_numColumnHeader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            sluch_numColumnHeader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            num_zapColumnHeader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        protected override void Save()
        {
        }
        #endregion

        private void LoadSluchList()
        {
            // Requires recordsBindingSource.Current to be a non-null SluchRecord. The deferred
            // path only sets its flag while Current was non-null.
            SluchRecord record = (SluchRecord)recordsBindingSource.Current;
            DataSession filter = new DataSession();
            // The filter keeps this bill's cases that have no direction yet and whose patient
            // FirstMatch, SecondMatch and ThirdMatch equal the record's values.
            filter.Add(new Filter(SchetSluch.Schet, new ValueList(DataEntity.ID)));
            filter.Add(new Filter(SchetSluch.Direction, new NullValue(null)));
            filter.Add(new Filter(RCVariable.Create(new IResColumn[] { SchetSluch.Patient, PatientFields.FirstMatch }), new ValueList(record.FirstMatchValue.ID)));
            filter.Add(new Filter(SchetSluch.SecondMatch, new ValueList(record.SecondMatchValue.ID)));
            filter.Add(new Filter(SchetSluch.ThirdMatch, new ValueList(record.ThirdMatchValue.ID)));
            sluchListView.ApplyFilter(filter);
            sluchListView.RefreshItems();
            sluchListView.UpdateView(true, false);
            // The pending reload is satisfied, so sluchListView_CurrentChanged will not reload
            // again.
            _isUpdateSluch = false;
        }

        private void LoadDirectionList()
        {
            SluchRecord record = (SluchRecord)recordsBindingSource.Current;
            DataSession filter = new DataSession();
            // This mirrors LoadSluchList from the other side: directions with the same three match
            // values and no case linked.
            filter.Add(new Filter(DirectionFieldNames.FirstMatch, new ValueList(record.FirstMatchValue.ID)));
            filter.Add(new Filter(DirectionFieldNames.SecondMatch, new ValueList(record.SecondMatchValue.ID)));
            filter.Add(new Filter(DirectionFieldNames.SchetSluch, new NullValue(null)));
            filter.Add(new Filter(DirectionFieldNames.ThirdMatch, new ValueList(record.ThirdMatchValue.ID)));
            directionListView.ApplyFilter(filter);
            directionListView.RefreshItems();
            directionListView.UpdateView(true, false);
            _isUpdateDirections = false;
        }

        #region events and handlers
        private void recordsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (recordsBindingSource.Current != null)
            {
                // When the list is modified, only the flag is set and the current filter and
                // checks are kept.
                if (sluchListView.IsModified)
                    _isUpdateSluch = true;
                else
                    LoadSluchList();

                if (directionListView.IsModified)
                    _isUpdateDirections = true;
                else
                    LoadDirectionList();
            }
            else
            {
                // With no current record, both lists get an ID-is-null filter and are refreshed.
                sluchListView.ApplyFilter(new Filter(SchetSluch.ID, new NullValue(null)));
                directionListView.ApplyFilter(new Filter(DirectionFieldNames.ID, new NullValue(null)));
                sluchListView.RefreshItems();
                sluchListView.UpdateView(true, false);
                directionListView.RefreshItems();
                directionListView.UpdateView(true, false);
            }
        }

        private void directionListView_CurrentChanged(object sender, EventArgs e)
        {
            // This runs a reload that was postponed by recordsBindingSource_CurrentChanged.
            if (_isUpdateDirections)
                LoadDirectionList();

            GEst.Expression.Lexem ex = directionListView.CurrentLexem;
            if (ex != null)
            {
                // The list's current lexem becomes the source of a fresh expression. Its result
                // columns are replaced with ID and a computed amount.
                Expression clone = new Expression();
                clone.Load("RENVIFEN.DIRECTION");
                ((ExpressionServiceRoot)clone).Source = ex;

                // The per-row sum is service Amount plus ExtraAmount; for example, 100 and 20 give
                // 120.
                BinaryFunction sum = new BinaryFunction();
                sum.Left = RCVariable.Create(new IResColumn[] { DirectionFieldNames.Service, ServiceFields.Amount });
                sum.Right = RCVariable.Create(new IResColumn[] { DirectionFieldNames.Service, ServiceFields.ExtraAmount });
                sum.Operator = "+";
                clone.ResColumns = new IResColumn[2] { DirectionFieldNames.ID, sum };

                ResultTable obj = clone.Execute();
                // The map is replaced only when rows come back, so an empty result keeps the
                // previous amounts.
                if (obj != null && obj.Count > 0)
                {
                    CountDocsSluch = new Dictionary<Guid, decimal>();
                    // Dictionary.Add throws if the result contains the same ID twice.
                    for (int i = 0; i < obj.Count; i++)
                        CountDocsSluch.Add((Guid)obj[i, 0], (decimal)obj[i, 1]);
                }
            }
        }

        /// <summary>
        /// Totals the mapped amounts of the checked directions; for example, 120 and 80 show 200.
        /// Every checked direction's ID must be a key in CountDocsSluch, or the indexer throws.
        /// </summary>
        private void directionListView_CheckedChanged(object sender, EventArgs e)
        {
            decimal val = 0;

            foreach (App.Insurance.Directions.Direction direction in directionListView.CheckedItems)
            {
                val += CountDocsSluch[direction.Entity.ID];
            }

            sluchInfoLabel.Text = string.Format("Отмечено направлений на сумму: {0}", val);
        }

        private void sluchListView_CurrentChanged(object sender, EventArgs e)
        {
            if (_isUpdateSluch)
                LoadSluchList();

            GEst.Expression.Lexem ex = sluchListView.CurrentLexem;
            if (ex != null)
            {
                Expression clone = new Expression();
                // This is the same cloning pattern as the direction list, but the result columns
                // are the case ID and its Amount.
                clone.Load("RENVIFEN.SCHET_SLUCH");
                ((ExpressionServiceRoot)clone).Source = ex;

                clone.ResColumns = new FieldColumn[2] {
                    SchetSluch.ID,
                    SchetSluch.Amount };

                ResultTable obj = clone.Execute();
                if (obj != null && obj.Count > 0)
                {
                    CountDocsUsl = new Dictionary<Guid, decimal>();
                    for (int i = 0; i < obj.Count; i++)
                        CountDocsUsl.Add((Guid)obj[i, 0], (decimal)obj[i, 1]);
                }
            }
        }

        /// <summary>
        /// Totals the checked cases' amounts from CountDocsUsl. Every checked ID must be present
        /// there.
        /// </summary>
        private void sluchListView_CheckedChanged(object sender, EventArgs e)
        {
            decimal val = 0;
            foreach (App.Billing.Claims.BillingCase sluch in sluchListView.CheckedItems)
            {
                val += CountDocsUsl[sluch.Entity.ID];
            }

            uslInfoLabel.Text = string.Format("Отмечено услуг на сумму: {0}", val);
        }

        /// <summary>
        /// Checks every case returned by the last case query, loading each entity by ID. It then
        /// redraws the list and reapplies form state.
        /// </summary>
        private void selectButton_Click(object sender, EventArgs e)
        {
            SelectedGroup group = new SelectedGroup();
            EntityLoader loader = new EntityLoader();
            foreach (Guid id in CountDocsUsl.Keys)
            {
                group.Add(loader.Load("RENVIFEN.SCHET_SLUCH", id));
            }

            sluchListView.SetCheckedItems(group);
            sluchListView.UpdateView(false, false);
            FormUtility.ApplyFormState(this, this, AppLog.Instance);
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Only the case list is refreshed; its filter and the direction list are left as they
            // are.
            sluchListView.RefreshItems();
        }

        /// <summary>
        /// Cancellation is reset first and set only when the checkbox is checked and the selection
        /// is invalid.
        /// </summary>
        private void OpenNextButton_Checked(object sender, UserAddEventArgs ce)
        {
            ce.Cancel = false;
            if (openNextButton.Checked)
            {
                SelectedGroup selected = directionListView.GetSelectedItems(true);
                SelectedGroup checkedDirections = directionListView.CheckedItems;
                SelectedGroup checkedSluchs = sluchListView.CheckedItems;

                // Attaching needs exactly one selected or exactly one checked direction, plus at
                // least one checked case.
                if ((selected.Count == 1 || checkedDirections.Count == 1) && checkedSluchs.Count > 0)
                {
                    selected.AttachDirections(checkedSluchs, checkedDirections);
                }
                else
                {
                    ce.Cancel = true;
                    MessageBox.Show("Для продолжения необходимо отметить хотя бы 1 случай и 1 направление", "Прикрепление направлений.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void attachButton_Click(object sender, EventArgs e)
        {
            List<Process> processes = new List<Process>();
            // Records missing either a direction or a case are skipped, so each Process pairs
            // exactly one case with one direction.
            foreach (SluchRecord uslponsluch in CurrentSchet.Records)
            {
                if (uslponsluch.RENVIFEN_DIRECTION != null && uslponsluch.SCHET_SLUCH != null)
                {
                    SelectedGroup sluchs = new SelectedGroup();
                    sluchs.Add(uslponsluch.SCHET_SLUCH);
                    SelectedGroup directions = new SelectedGroup();
                    directions.Add(uslponsluch.RENVIFEN_DIRECTION);
                    // The same case group is passed as both the first and third argument.
                    processes.Add(new Process(sluchs, directions, sluchs));
                }
            }

            // The result of running all processes feeds RefreshEntityTree, and ReloadData then
            // reloads the form's data.
            RefreshEntityTree(Process.ExecuteAll(processes, true, null), false);
            ReloadData();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal; the base form handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
