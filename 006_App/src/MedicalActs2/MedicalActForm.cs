/*
 * Edits one MedicalAct in a data-bound form. CustomInitControls ties each input control to an
 * attribute of the act and registers it. GetRequiredAttributes asks for the base set plus the act
 * number and date. The first RefreshState call picks the filter for the violation list, sets
 * whether editing is allowed from the owning statement, and locks or unlocks the pay date box by
 * payment state. Later calls only update control state. Act reads the shared DataSource, so these
 * steps need it to hold a MedicalAct.
 */
using System;
using App.Base;
using Domain;
using GEst.UI;
using IDES.Entities;
using VCLib;
using VCLib.Entities;
using VCLib.Expressions;

namespace MedicalActs2
{
    public partial class MedicalActForm : DataFormBase
    {
        /// <summary>
        /// True until the first RefreshState run, which clears it so the one-time setup is not
        /// repeated on later refreshes.
        /// </summary>
        private bool _viewFormLoad = true;

        public MedicalActForm()
        {
            InitializeComponent();
        }

        private MedicalAct Act
        {
            // Direct cast: a DataSource of another type throws InvalidCastException, and a null
            // one yields null, which RefreshState then dereferences.
            get { return (MedicalAct)DataSource; }
        }

        protected override void CustomInitControls()
        {
            actQuantityDbcNumBox.Attribute = MedicalAct.QuantityAttribute;
            RegisterControl(actQuantityDbcNumBox);
            datePostingDbcDateBox.Attribute = MedicalAct.DatePostAttribute;
            RegisterControl(datePostingDbcDateBox);
            dateOfCloseDbcDateBox.Attribute = MedicalAct.DateCloseAttribute;
            RegisterControl(dateOfCloseDbcDateBox);

            // lpu -------------------
            lpuLinkBox.AttributePath = new AttributePath(new EntityAttribute[] { MedicalAct.LpuAttribute, App.Lpus.Lpu2.NameColumn });
            // The path registered here runs from the act's Lpu link on to that record's name
            // column, so the box is bound two steps deep.
            RegisterControl(lpuLinkBox);

            countLabel.Attribute = MedicalAct.CountAttribute;
            RegisterControl(countLabel);
            sumLabel.Attribute = MedicalAct.SumAttribute;
            RegisterControl(sumLabel);

            // The list is bound to the act's child list here; which of its rows show is decided
            // later by the filter set in RefreshState.
            itemsListView.AttributePath = new AttributePath(MedicalAct.ChildListAttribute);
            RegisterControl(itemsListView);

            adNumberdbcTextBox.AttributePath = new AttributePath(MedicalAct.AdNumberAttribute);
            RegisterControl(adNumberdbcTextBox);

            expertiseTypeiesLinkBox1.AttributePath = new AttributePath(MedicalAct.ExpertiseTypeAttribute);
            RegisterControl(expertiseTypeiesLinkBox1);

            DateOfPaydbcDateBox.AttributePath = new AttributePath(MedicalAct.DateOfPayAttribute);
            RegisterControl(DateOfPaydbcDateBox);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext relationship)
        {
            AttributeSet required = base.GetRequiredAttributes(relationship);

            // The act number and date are required even though no control in this form binds them.
            required.Add(MedicalAct.ActNumberAttribute);
            required.Add(MedicalAct.ActDateAttribute);

            return required;
        }

        public override void RefreshState()
        {
            if (_viewFormLoad == true)
            {
                _viewFormLoad = false;

                // With no child rows, the list filters on Violation.AmountAttribute, otherwise on
                // ChildAmountAttribute. Either way, rows whose value equals zero are hidden.
                if (Act.ChildList.Count == 0)
                {
                    itemsListView.SetFilter(new FilterCondition(new AttributePath(Violation.AmountAttribute),
                        new ConstantValue(decimal.Zero), ComparisonOperator.NotEqual));
                }
                else
                {
                    itemsListView.SetFilter(new FilterCondition(new AttributePath(Violation.ChildAmountAttribute),
                        new ConstantValue(decimal.Zero), ComparisonOperator.NotEqual));
                }

                // Editing is allowed only when the statement is both open and editable, so a
                // closed statement blocks edits even if it is editable. Act.Statement must not be
                // null here.
                AllowEdit = !Act.Statement.IsClosed && Act.Statement.IsEditable;

                // Paid acts get a green status and a pay date box that is both read-only and
                // disabled. Unpaid ones get red and an open box. Since this sits inside the
                // one-time block, later refreshes do not re-check payment.
                if (IsPaid())
                {
                    statuslabel.Text = "";
                    statuslabel.ForeColor = System.Drawing.Color.Green;

                    DateOfPaydbcDateBox.ReadOnly = true;
                    DateOfPaydbcDateBox.Enabled = false;

                }
                else
                {
                    statuslabel.Text = "";
                    statuslabel.ForeColor = System.Drawing.Color.Red;

                    DateOfPaydbcDateBox.ReadOnly = false;
                    DateOfPaydbcDateBox.Enabled = true;
                }
            }
            // Runs on every call, first or not, after any one-time setup above.
            this.UpdateControlState();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer;
            // base disposal follows in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            VCLibExpression.RegisterDllAssembly(typeof(MedicalActForm));
            this.components = new System.ComponentModel.Container();
            this.dateOfCloseDbcDateBox = new VCLibDateBox();
            this.dateRecept = new System.Windows.Forms.Label();
            this.itemsListView = new DbcListView2();
            this.actLabelsGroupBox = new System.Windows.Forms.Label();
            this.lpuLinkBox = new VCLibLinkBox();
            this.actQuantityDbcNumBox = new DbcNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datePostingDbcDateBox = new VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.countLabel = new DbcLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.lpuAddressLabel = new System.Windows.Forms.Label();
            this.sumLabel = new DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.statuslabel = new System.Windows.Forms.Label();
            this.adNumberdbcTextBox = new DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.expertiseTypeiesLinkBox1 = new VCLibLinkBox();
            this.DateOfPaydbcDateBox = new VCLibDateBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dateOfCloseDbcDateBox
            // 
            this.dateOfCloseDbcDateBox.CustomFormat = null;
            this.dateOfCloseDbcDateBox.Checked = false;
            this.dateOfCloseDbcDateBox.Enabled = true;
            this.dateOfCloseDbcDateBox.Location = new System.Drawing.Point(497, 13);
            this.dateOfCloseDbcDateBox.Name = "dateCloseDateBox";
            this.dateOfCloseDbcDateBox.PrefixDataTip = null;
            this.dateOfCloseDbcDateBox.Size = new System.Drawing.Size(125, 20);
            this.dateOfCloseDbcDateBox.TabIndex = 3;
            // 
            // dateRecept
            // 
            this.dateRecept.AutoSize = true;
            this.dateRecept.Location = new System.Drawing.Point(8, 16);
            this.dateRecept.Name = "label2";
            this.dateRecept.Size = new System.Drawing.Size(41, 13);
            this.dateRecept.TabIndex = 0;
            this.dateRecept.Text = "Код  учреждения";
            // 
            // itemsListView
            // 
            this.itemsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsListView.AutoSizeColumns = true;
            this.itemsListView.ColumnsConfigurable = false;
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.GridLines = true;
            this.itemsListView.HideSelection = false;
            this.itemsListView.ListAttributeName = "ChildList";
            this.itemsListView.Location = new System.Drawing.Point(11, 113);
            this.itemsListView.Name = "itemsListView";
            this.itemsListView.ParentListDataSource = null;
            this.itemsListView.PrefixDataTip = null;
            this.itemsListView.ShowItemToolTips = true;
            this.itemsListView.Size = new System.Drawing.Size(764, 211);
            this.itemsListView.SortColumn = null;
            this.itemsListView.TabIndex = 6;
            this.itemsListView.UseCompatibleStateImageBehavior = false;
            this.itemsListView.View = System.Windows.Forms.View.Details;
            // 
            // actLabelsGroupBox
            // 
            this.actLabelsGroupBox.AutoSize = true;
            this.actLabelsGroupBox.Location = new System.Drawing.Point(8, 62);
            this.actLabelsGroupBox.Name = "label3";
            this.actLabelsGroupBox.Size = new System.Drawing.Size(31, 13);
            this.actLabelsGroupBox.TabIndex = 136;
            this.actLabelsGroupBox.Text = "";
            // 
            // lpuLinkBox
            // 
            this.lpuLinkBox.AutoSize = true;
            this.lpuLinkBox.EmptyText = "";
            this.lpuLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lpuLinkBox.ReadOnly = true;
            this.lpuLinkBox.Location = new System.Drawing.Point(81, 62);
            this.lpuLinkBox.Name = "lpuLinkBox";
            this.lpuLinkBox.Size = new System.Drawing.Size(541, 20);
            this.lpuLinkBox.TabIndex = 5;
            // 
            // actQuantityDbcNumBox
            // 
            this.actQuantityDbcNumBox.Location = new System.Drawing.Point(81, 13);
            this.actQuantityDbcNumBox.DecimalPlaces = 0;
            this.actQuantityDbcNumBox.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.actQuantityDbcNumBox.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.actQuantityDbcNumBox.Name = "NumberBox";
            this.actQuantityDbcNumBox.PrefixDataTip = null;
            this.actQuantityDbcNumBox.Size = new System.Drawing.Size(81, 20);
            this.actQuantityDbcNumBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 138;
            this.label4.Text = "Дата предъявления";
            // 
            // datePostingDbcDateBox
            // 
            this.datePostingDbcDateBox.CustomFormat = null;
            this.datePostingDbcDateBox.Checked = false;
            this.datePostingDbcDateBox.Location = new System.Drawing.Point(277, 13);
            this.datePostingDbcDateBox.Name = "datePostDateBox";
            this.datePostingDbcDateBox.PrefixDataTip = null;
            this.datePostingDbcDateBox.Size = new System.Drawing.Size(125, 20);
            this.datePostingDbcDateBox.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(408, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 140;
            this.label5.Text = "Дата окончания";
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(141, 88);
            this.countLabel.Name = "countLabel";
            this.countLabel.LabelValue = null;
            this.countLabel.Size = new System.Drawing.Size(60, 13);
            this.countLabel.TabIndex = 142;
            this.countLabel.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(8, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 143;
            this.label6.Text = "Количество в ведомости";
            // 
            // lpuAddressLabel
            // 
            this.lpuAddressLabel.AutoSize = true;
            this.lpuAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lpuAddressLabel.Location = new System.Drawing.Point(204, 88);
            this.lpuAddressLabel.Name = "label7";
            this.lpuAddressLabel.Size = new System.Drawing.Size(62, 13);
            this.lpuAddressLabel.TabIndex = 145;
            this.lpuAddressLabel.Text = "Код  района";
            // 
            // sumLabel
            // 
            this.sumLabel.AutoSize = true;
            this.sumLabel.Location = new System.Drawing.Point(274, 88);
            this.sumLabel.Name = "sumLabel";
            this.sumLabel.LabelValue = null;
            this.sumLabel.Size = new System.Drawing.Size(52, 13);
            this.sumLabel.TabIndex = 144;
            this.sumLabel.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(398, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 146;
            this.label1.Text = "Код  класса";
            // 
            // statuslabel
            // 
            this.statuslabel.AutoSize = true;
            this.statuslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.statuslabel.ForeColor = System.Drawing.Color.Red;
            this.statuslabel.Location = new System.Drawing.Point(454, 84);
            this.statuslabel.Name = "statuslabel";
            this.statuslabel.Size = new System.Drawing.Size(67, 18);
            this.statuslabel.TabIndex = 147;
            this.statuslabel.Text = "";
            // 
            // adNumberdbcTextBox
            // 
            this.adNumberdbcTextBox.AutoSelect = true;
            this.adNumberdbcTextBox.Location = new System.Drawing.Point(81, 37);
            this.adNumberdbcTextBox.Name = "adNumberdbcTextBox";
            this.adNumberdbcTextBox.PrefixDataTip = null;
            this.adNumberdbcTextBox.Size = new System.Drawing.Size(81, 20);
            this.adNumberdbcTextBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 148;
            this.label8.Text = "Номер счета";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(184, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 151;
            this.label9.Text = "Дата оплаты";
            // 
            // expertiseTypeiesLinkBox1
            // 
            this.expertiseTypeiesLinkBox1.AutoSize = true;
            this.expertiseTypeiesLinkBox1.EmptyText = "";
            this.expertiseTypeiesLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.expertiseTypeiesLinkBox1.ReadOnly = true;
            this.expertiseTypeiesLinkBox1.Location = new System.Drawing.Point(277, 36);
            this.expertiseTypeiesLinkBox1.Name = "expertiseTypeiesLinkBox1";
            this.expertiseTypeiesLinkBox1.Size = new System.Drawing.Size(345, 20);
            this.expertiseTypeiesLinkBox1.TabIndex = 4;
            // 
            // DateOfPaydbcDateBox
            // 
            this.DateOfPaydbcDateBox.CustomFormat = null;
            this.DateOfPaydbcDateBox.Checked = false;
            this.DateOfPaydbcDateBox.Location = new System.Drawing.Point(631, 37);
            this.DateOfPaydbcDateBox.Name = "DateOfPaydbcDateBox";
            this.DateOfPaydbcDateBox.PrefixDataTip = null;
            this.DateOfPaydbcDateBox.Size = new System.Drawing.Size(151, 20);
            this.DateOfPaydbcDateBox.TabIndex = 152;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(628, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 13);
            this.label10.TabIndex = 153;
            this.label10.Text = "Возмещение получил";
            // 
            // MedicalActForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.DateOfPaydbcDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.expertiseTypeiesLinkBox1);
            this.Controls.Add(this.adNumberdbcTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.statuslabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lpuAddressLabel);
            this.Controls.Add(this.sumLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.dateOfCloseDbcDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.datePostingDbcDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.actQuantityDbcNumBox);
            this.Controls.Add(this.actLabelsGroupBox);
            this.Controls.Add(this.lpuLinkBox);
            this.Controls.Add(this.itemsListView);
            this.Controls.Add(this.dateRecept);
            this.FetchMode = GEst.UI.FetchMode.Default;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
            this.Name = "MedicalActForm";
            this.Size = new System.Drawing.Size(788, 333);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label dateRecept;
        private DbcListView2 itemsListView;
        private System.Windows.Forms.Label actLabelsGroupBox;
        private VCLibLinkBox lpuLinkBox;
        private DbcNumBox actQuantityDbcNumBox;
        private System.Windows.Forms.Label label4;
        private VCLibDateBox datePostingDbcDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lpuAddressLabel;
        private VCLibDateBox dateOfCloseDbcDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label statuslabel;
        private DbcTextBox adNumberdbcTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private VCLibLinkBox expertiseTypeiesLinkBox1;
        private VCLibDateBox DateOfPaydbcDateBox;
        private System.Windows.Forms.Label label10;
    }
}
