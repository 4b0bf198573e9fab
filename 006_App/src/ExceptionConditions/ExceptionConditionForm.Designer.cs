namespace ExceptionConditions
{
	partial class ExceptionConditionForm
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.LinkLabel DelFilterLinkLabel;
		private System.Windows.Forms.LinkLabel AddFilterLinkLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private GEst.UI.DbcComboBoxTbl SwitchOptionComboBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionConditionForm));
            this._conditioneditor = new GEst.UI.ConditionExpressionEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DelFilterLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddFilterLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ExceptionConditionsListView = new GEst.UI.DbcListView2();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SwitchOptionComboBox = new GEst.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // _conditioneditor
            // 
            this._conditioneditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._conditioneditor.DefaultFilterValue = null;
            this._conditioneditor.Location = new System.Drawing.Point(195, 0);
            this._conditioneditor.Name = "ConditionFilterEditor";
            this._conditioneditor.Size = new System.Drawing.Size(518, 255);
            this._conditioneditor.TabIndex = 51;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ExceptionConditionsListView);
            this.groupBox2.Controls.Add(this.DelFilterLinkLabel);
            this.groupBox2.Controls.Add(this.AddFilterLinkLabel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 255);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // DelFilterLinkLabel
            // 
            this.DelFilterLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelFilterLinkLabel.AutoSize = true;
            this.DelFilterLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DelFilterLinkLabel.Location = new System.Drawing.Point(142, 0);
            this.DelFilterLinkLabel.Name = "DelFilterLinkLabel";
            this.DelFilterLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelFilterLinkLabel.TabIndex = 1;
            this.DelFilterLinkLabel.TabStop = true;
            this.DelFilterLinkLabel.Text = "";
            // 
            // AddFilterLinkLabel
            // 
            this.AddFilterLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFilterLinkLabel.AutoSize = true;
            this.AddFilterLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddFilterLinkLabel.Location = new System.Drawing.Point(79, 0);
            this.AddFilterLinkLabel.Name = "AddFilterLinkLabel";
            this.AddFilterLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddFilterLinkLabel.TabIndex = 0;
            this.AddFilterLinkLabel.TabStop = true;
            this.AddFilterLinkLabel.Text = "";
            // 
            // ExceptionConditionsListView
            // 
            this.ExceptionConditionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ExceptionConditionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExceptionConditionsListView.Location = new System.Drawing.Point(3, 16);
            this.ExceptionConditionsListView.Name = "ExceptionConditionsListView";
            this.ExceptionConditionsListView.Size = new System.Drawing.Size(189, 236);
            this.ExceptionConditionsListView.TabIndex = 2;
            this.ExceptionConditionsListView.UseCompatibleStateImageBehavior = false;
            this.ExceptionConditionsListView.View = System.Windows.Forms.View.Details;
            this.ExceptionConditionsListView.HideSelection = false;
            this.ExceptionConditionsListView.FullRowSelect = true;
            this.ExceptionConditionsListView.LabelWrap = true;
            this.ExceptionConditionsListView.MultiSelect = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 156;
            // 
            // SwitchOptionComboBox
            // 
            this.SwitchOptionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SwitchOptionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchOptionComboBox.FormattingEnabled = true;
            this.SwitchOptionComboBox.Location = new System.Drawing.Point(507, 3);
            this.SwitchOptionComboBox.Name = "SwitchOptionComboBox";
            this.SwitchOptionComboBox.Size = new System.Drawing.Size(203, 21);
            this.SwitchOptionComboBox.TabIndex = 35;
            this.SwitchOptionComboBox.TableName = null;
            // 
            // ExceptionConditionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SwitchOptionComboBox);
            this.Controls.Add(this._conditioneditor);
            this.Controls.Add(this.groupBox2);
            this.Name = "ExceptionForm";
            this.Size = new System.Drawing.Size(713, 255);
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
