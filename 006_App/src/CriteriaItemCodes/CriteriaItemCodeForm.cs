/*
 * Edits a criteria item code record. CustomInitControls binds the error name, the begin and end
 * date boxes and the expression text box to the master object. InitializeComponent lays out those
 * controls and their blank labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GEst.UI;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Client;
using VCLib.WinForms.Controls;
using IDES.Entities;
using App.Base;

namespace CriteriaItemCodes
{
    public class CriteriaItemCodeForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private DbcTextBox errNameTextBox;
		private Label label4;
		private VCLibDateBox beginDateBox;
		private VCLibDateBox endDateBox;
		private Label label5;
		private DbcTextBox sourceTextBox;
		private Label label6;

		public CriteriaItemCodeForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
	   
        ActItemCriteriaCode CriteriaCode { get { return (ActItemCriteriaCode) MasterObject; } }
        
        protected override void CustomInitControls()
        {
            // The name and dates use ActItemCriteriaItem attributes, while the expression uses an
            // ActItemCriteriaCode attribute.
            errNameTextBox.Attribute = ActItemCriteriaItem.ErrName;
            MapViewMasterObj(errNameTextBox);
            beginDateBox.Attribute = ActItemCriteriaItem.BeginDate;
            MapViewMasterObj(beginDateBox);
            endDateBox.Attribute = ActItemCriteriaItem.EndDate;
            MapViewMasterObj(endDateBox);
            sourceTextBox.Attribute = ActItemCriteriaCode.Expression;
            MapViewMasterObj(sourceTextBox);
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
            base.Dispose(disposing);
		}

        /// <summary>
        /// Both date boxes allow an empty value and start as null. The source box is multiline
        /// without wrapping and is anchored on all four sides, so it grows with the form. The
        /// errorProvider setup is bracketed by BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CriteriaItemCodeForm));
            label1 = new Label();
            errNameTextBox = new DbcTextBox();
            label4 = new Label();
            beginDateBox = new VCLibDateBox();
            endDateBox = new VCLibDateBox();
            label5 = new Label();
            sourceTextBox = new DbcTextBox();
            label6 = new Label();
            ((ISupportInitialize)((BaseDataForm)this).errorProvider).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 19);
            label1.Name = "label1";
            label1.Size = new Size(57, 13);
            label1.TabIndex = 18;
            label1.Text = "";
            // 
            // errNameTextBox
            // 
            errNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            errNameTextBox.Location = new Point(113, 19);
            errNameTextBox.Name = "errNameTextBox";
            errNameTextBox.DataView = null;
            errNameTextBox.Size = new Size(551, 20);
            errNameTextBox.TabIndex = 0;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(263, 50);
            label4.Name = "label4";
            label4.Size = new Size(70, 13);
            label4.TabIndex = 129;
            label4.Text = "";
            // 
            // beginDateBox
            // 
            beginDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            beginDateBox.DataView = null;
            beginDateBox.ReadOnly = false;
            beginDateBox.AllowEmpty = true;
            beginDateBox.Location = new Point(339, 45);
            beginDateBox.Name = "beginDateBox";
            beginDateBox.Value = null;
            beginDateBox.Size = new Size(138, 24);
            beginDateBox.TabIndex = 130;
            // 
            // endDateBox
            // 
            endDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            endDateBox.DataView = null;
            endDateBox.ReadOnly = false;
            endDateBox.AllowEmpty = true;
            endDateBox.Location = new Point(526, 45);
            endDateBox.Name = "endDateBox";
            endDateBox.Value = null;
            endDateBox.Size = new Size(138, 24);
            endDateBox.TabIndex = 132;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(493, 50);
            label5.Name = "label5";
            label5.Size = new Size(19, 13);
            label5.TabIndex = 131;
            label5.Text = "";
            // 
            // sourceTextBox
            // 
            sourceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sourceTextBox.Location = new Point(113, 98);
            sourceTextBox.Multiline = true;
            sourceTextBox.Name = "sourceTextBox";
            sourceTextBox.DataView = null;
            sourceTextBox.ScrollBars = ScrollBars.Both;
            sourceTextBox.Size = new Size(551, 330);
            sourceTextBox.TabIndex = 133;
            sourceTextBox.WordWrap = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(13, 101);
            label6.Name = "label6";
            label6.Size = new Size(79, 13);
            label6.TabIndex = 134;
            label6.Text = "";
            // 
            // CriteriaItemCodeForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label6);
            Controls.Add(sourceTextBox);
            Controls.Add(endDateBox);
            Controls.Add(label5);
            Controls.Add(beginDateBox);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(errNameTextBox);
            Name = "CriteriaItemCodeForm";
            Size = new Size(673, 441);
            ((ISupportInitialize)((BaseDataForm)this).errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
