/*
 * Edits a ProgramInfoRecord that is held in the base form's Entity. InitializeComponent lays out
 * two link boxes and a numeric box, each with a label, at a fixed 561 by 64 size.
 * CustomInitControls then binds each of those controls to a record field and registers it with the
 * form. Refresh, required attributes and disposal are passed to helpers, with the form as the
 * argument.
 */
namespace ProgramInfo {
	using ProgramInfoRecord = Ides.Insurance.ProgramInfo;
	
    public partial class ProgramInfoForm: App.Base.DataFormBase
    {
		private System.ComponentModel.IContainer components;
        private GEst.UI.DbcLinkBox2 warrProgSearchComboBox;
        private System.Windows.Forms.Label warrantyProgramLabel;
        private System.Windows.Forms.Label premiumLabel;
        private GEst.UI.DbcLinkBox2 servGroupSearchComboBox;
        private System.Windows.Forms.Label servGroupLabel;

		/// <summary>
		/// The cast throws if Entity holds another type, and it returns null when Entity is null.
		/// </summary>
		private ProgramInfoRecord GetRecord()
		{
			return ((ProgramInfoRecord)(this.Entity));
		}

        public ProgramInfoForm()
		{
			DataLayer.Singleton331.jzf(this);
		}
		
        protected override void CustomInitControls()
        {
			GEst.UI.ControlUtils.SetBindableField(warrProgSearchComboBox, ProgramInfoRecord.__ne575aa7e8ef0b7f9c345096e);
			// A fresh set replaces any display columns the box already had, so only the two
			// entries added next remain.
			warrProgSearchComboBox.DisplayColumns = new Attributes.AttributeSet();
			DataLayer.pz.gok(warrProgSearchComboBox.DisplayColumns, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__nb42278f4214bea705298a5d2);
			DataLayer.pz.gok(warrProgSearchComboBox.DisplayColumns, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611);
			this.RegisterControl((System.Windows.Forms.Control)warrProgSearchComboBox);
			GEst.UI.ControlUtils.SetBindableField(dih, ProgramInfoRecord.__n0772346175a03aa879c59fc0);
			this.RegisterControl((System.Windows.Forms.Control)dih);
			GEst.UI.ControlUtils.SetBindableField(servGroupSearchComboBox, ProgramInfoRecord.b1cac4499f4546d7b51f56a8b3b35b48);
			this.RegisterControl((System.Windows.Forms.Control)servGroupSearchComboBox);
        }

        public override void RefreshState()
		{
			DataLayer.Singleton315.jqj(this);
		}

        /// <summary>
        /// Returns the helper's set unchanged, because this form adds no attributes of its own.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
			return DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
		}
		
		private void linkLabel_LinkClicked(System.Object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs f)
		{
			this.Close();
		}

        protected override void Dispose(bool e)
        {
			if ((e && (components != null))) {
				components.Dispose();
			}
			DataLayer.Singleton316.jlb(this, e);
		}

		/// <summary>
		/// The minimum and maximum sizes are both 561 by 64, so the form cannot be resized.
		/// AutoScaleMode None keeps those pixel sizes unscaled. The numeric box accepts decimals
		/// from 0 to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.warrProgSearchComboBox = new GEst.UI.DbcLinkBox2();
			this.warrantyProgramLabel = new System.Windows.Forms.Label();
			this.premiumLabel = new System.Windows.Forms.Label();
			this.dih = new GEst.UI.DbcNumBox();
			this.servGroupSearchComboBox = new GEst.UI.DbcLinkBox2();
			this.servGroupLabel = new System.Windows.Forms.Label();
			DataLayer.Singleton009.jli(this.errorProvider);
			this.SuspendLayout();
			DataLayer.SlideCount.db747bdd4d1a485fa472f12a3b5abcca(this.warrProgSearchComboBox, null);
			DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(this.warrProgSearchComboBox, null);
			DataLayer.NoteMarker.grd(this.warrProgSearchComboBox, null);
			this.warrProgSearchComboBox.Location = new System.Drawing.Point(124, 6);
			this.warrProgSearchComboBox.Name = "WarrProgSearchComboBox";
			this.warrProgSearchComboBox.Size = new System.Drawing.Size(261, 21);
			this.warrProgSearchComboBox.TabIndex = 1;
			this.warrantyProgramLabel.AutoSize = true;
			this.warrantyProgramLabel.Location = new System.Drawing.Point(1, 9);
			this.warrantyProgramLabel.Name = "WarrantyProgramLabel";
			this.warrantyProgramLabel.Size = new System.Drawing.Size(105, 13);
			this.warrantyProgramLabel.TabIndex = 0;
			this.warrantyProgramLabel.Text = "";
			this.premiumLabel.AutoSize = true;
			this.premiumLabel.Location = new System.Drawing.Point(391, 9);
			this.premiumLabel.Name = "label1";
			this.premiumLabel.Size = new System.Drawing.Size(47, 13);
			this.premiumLabel.TabIndex = 2;
			this.premiumLabel.Text = "";
			this.dih.AllowDecimal = true;
			this.dih.Location = new System.Drawing.Point(446, 6);
			this.dih.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.dih.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.dih.Name = "InsurancePremiumNumBox";
			DataLayer.awi.jmk(this.dih, null);
			this.dih.Size = new System.Drawing.Size(100, 20);
			this.dih.TabIndex = 3;
			this.servGroupSearchComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			DataLayer.SlideCount.db747bdd4d1a485fa472f12a3b5abcca(this.servGroupSearchComboBox, null);
			DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(this.servGroupSearchComboBox, null);
			DataLayer.NoteMarker.grd(this.servGroupSearchComboBox, null);
			this.servGroupSearchComboBox.Location = new System.Drawing.Point(124, 32);
			this.servGroupSearchComboBox.Name = "ServGroupSearchComboBox";
			this.servGroupSearchComboBox.Size = new System.Drawing.Size(261, 21);
			this.servGroupSearchComboBox.TabIndex = 5;
			this.servGroupLabel.AutoSize = true;
			this.servGroupLabel.Location = new System.Drawing.Point(48, 35);
			this.servGroupLabel.Name = "label4";
			this.servGroupLabel.Size = new System.Drawing.Size(72, 13);
			this.servGroupLabel.TabIndex = 4;
			this.servGroupLabel.Text = "";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.servGroupSearchComboBox);
			this.Controls.Add(this.servGroupLabel);
			this.Controls.Add(this.warrProgSearchComboBox);
			this.Controls.Add(this.warrantyProgramLabel);
			this.Controls.Add(this.premiumLabel);
			this.Controls.Add(this.dih);
			this.FetchMode = GEst.UI.FetchMode.DBFETCH;
			this.SaveBehaviour = GEst.UI.SaveBehaviour.DefaultBehaviour;
			this.MaximumSize = new System.Drawing.Size(561, 64);
			this.MinimumSize = new System.Drawing.Size(561, 64);
			this.Name = "ProgramInfoForm";
			DataLayer.Singleton105.fxi(this, new System.Drawing.Size(561, 64));
			DataLayer.Singleton009.jlj(this.errorProvider);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
