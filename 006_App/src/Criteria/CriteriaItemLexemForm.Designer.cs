using App.Base;

namespace Criteria
{
	public partial class CriteriaItemLexemForm : DataFormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;

        public CriteriaItemLexemForm()
        {
            DataLayer.PageNavigation.myt( this );
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if ( disposing && (components != null) ) {
                components.Dispose();
            }

            DataLayer.Singleton316.jlb( this , disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(typeof( CriteriaItemLexemForm ).TypeHandle));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.beginDateBox = new GEst.UI.VCLibDateBox();
            this.endDateBox = new GEst.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.errorLinkBox = new GEst.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errNameTextBox = new GEst.UI.DbcTextBox();
            this.makeCodeCheckBox = new GEst.UI.DbcCheckBox();
            this.conditionFilterEditor = new GEst.UI.ConditionExpressionEditor();
            DataLayer.Singleton009.jli( this.errorProvider );
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.conditionFilterEditor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 309);
            this.groupBox1.TabIndex = 2;
            DataLayer.Singleton169.jrc( this.groupBox1 , false );
            this.groupBox1.Text = "";
            this.tabControl1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) );
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(13, 93);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(651, 341);
            this.tabControl1.TabIndex = 126;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(643, 315);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.label4.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(263, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 129;
            this.label4.Text = "";
            this.beginDateBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            DataLayer.aym.jqs( this.beginDateBox , null );
            this.beginDateBox.ReadOnly = false;
            this.beginDateBox.ShowCheckBox = true;
            this.beginDateBox.Location = new System.Drawing.Point(339, 67);
            this.beginDateBox.Name = "beginDateBox";
            DataLayer.ayo.jra( this.beginDateBox , null );
            this.beginDateBox.Size = new System.Drawing.Size(138, 20);
            this.beginDateBox.TabIndex = 130;
            this.endDateBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            DataLayer.aym.jqs( this.endDateBox , null );
            this.endDateBox.ReadOnly = false;
            this.endDateBox.ShowCheckBox = true;
            this.endDateBox.Location = new System.Drawing.Point(526, 67);
            this.endDateBox.Name = "endDateBox";
            DataLayer.ayo.jra( this.endDateBox , null );
            this.endDateBox.Size = new System.Drawing.Size(138, 20);
            this.endDateBox.TabIndex = 132;
            this.label5.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(493, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 131;
            this.label5.Text = "";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 134;
            this.label3.Text = "";
            this.errorLinkBox.AllowDrop = true;
            this.errorLinkBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.errorLinkBox.Caption = "";
            this.errorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ));
            this.errorLinkBox.Location = new System.Drawing.Point(76, 15);
            this.errorLinkBox.Name = "errorLinkBox";
            this.errorLinkBox.Size = new System.Drawing.Size(588, 20);
            this.errorLinkBox.TabIndex = 133;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 136;
            this.label1.Text = "";
            this.errNameTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.errNameTextBox.Location = new System.Drawing.Point(76, 41);
            this.errNameTextBox.Name = "errNameTextBox";
            DataLayer.avw.jll( this.errNameTextBox , null );
            this.errNameTextBox.Size = new System.Drawing.Size(588, 20);
            this.errNameTextBox.TabIndex = 135;
            this.makeCodeCheckBox.AutoSize = true;
            this.makeCodeCheckBox.Checked = true;
            this.makeCodeCheckBox.Location = new System.Drawing.Point(76, 70);
            this.makeCodeCheckBox.Name = "makeCodeCheckBox";
            DataLayer.ayt.jrk( this.makeCodeCheckBox , null );
            this.makeCodeCheckBox.Size = new System.Drawing.Size(135, 17);
            this.makeCodeCheckBox.TabIndex = 137;
            this.makeCodeCheckBox.Text = "";
            this.makeCodeCheckBox.UseVisualStyleBackColor = true;
            this.conditionFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayer.Singleton376.kgq( this.conditionFilterEditor , null );
            this.conditionFilterEditor.Location = new System.Drawing.Point(3, 16);
            this.conditionFilterEditor.Name = "conditionFilterEditor";
            DataLayer.bew.khb( this.conditionFilterEditor , null );
            this.conditionFilterEditor.ReadOnly = false;
            this.conditionFilterEditor.Size = new System.Drawing.Size(631, 290);
            this.conditionFilterEditor.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.makeCodeCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.errNameTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.errorLinkBox);
            this.Controls.Add(this.endDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.beginDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl1);
            this.Name = "CriteriaItemLexemForm";
            DataLayer.Singleton105.fxi( this , new System.Drawing.Size(673, 441) );
            DataLayer.Singleton009.jlj( this.errorProvider );
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private GEst.UI.VCLibDateBox beginDateBox;
        private GEst.UI.VCLibDateBox endDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private GEst.UI.VCLibLinkBox errorLinkBox;
        private System.Windows.Forms.Label label1;
        private GEst.UI.DbcTextBox errNameTextBox;
        private GEst.UI.DbcCheckBox makeCodeCheckBox;
        private __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312 Item
        {
            get
            {
                return ( __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312 )this.DataItem;
            }
        }
        protected override void CustomInitControls()
        {
            GEst.UI.ControlUtils.SetBindableField(this.errNameTextBox, f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n74c765377df469919523f9ed);
            this.RegisterControl((System.Windows.Forms.Control)this.errNameTextBox);
            GEst.UI.ControlUtils.SetBindableField(this.errorLinkBox, __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__n3aa06e8da4edb4ff96daf3ba);
            this.errorLinkBox.DisplayAttribute = DataLayer.pv.goc( bcdec569354d470a84d9537230b715a4.__n809353603ace4cb4b0705054.__n95d736132fc08d05851a05e4 )?.Text;
            this.RegisterControl((System.Windows.Forms.Control)this.errorLinkBox);
            GEst.UI.ControlUtils.SetBindableField(this.beginDateBox, f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__na20f4ba61af46c3abb2dc049);
            this.RegisterControl((System.Windows.Forms.Control)this.beginDateBox);
            GEst.UI.ControlUtils.SetBindableField(this.endDateBox, f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__nc673c9bb221749415bb7c153);
            this.RegisterControl((System.Windows.Forms.Control)this.endDateBox);
            GEst.UI.ControlUtils.SetBindableField(this.makeCodeCheckBox, __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__n2f2b06e0d07b5d18b7574244);
            this.RegisterControl((System.Windows.Forms.Control)this.makeCodeCheckBox);
            GEst.UI.ControlUtils.SetBindableField(this.conditionFilterEditor, __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__nfa98489dfdc5963ffa92ab66);
            this.conditionFilterEditor.DefaultFilterValue = System.Convert.ToString(DataLayer.cle.myq( DataLayer.cld.myo( DataLayer.cli.myx( this.Entity ) ) ));
            this.RegisterControl((System.Windows.Forms.Control)this.conditionFilterEditor);
        }
        public override AttributeSet GetRequiredAttributes( AttributeContext context )
        {
            AttributeSet attributes = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b( this , context );
            DataLayer.ColorBlindMode.gow( attributes , DataLayer.sr.guv( new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] {
                f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n5bb721468bd848241f07c1ea 
, __nbd270d83fe150f50036e127a.__n6765278388cdd3143ca3891a.__n8d6ecefaf0e5c4c06aa5d3f5
                 } ) );
            DataLayer.ColorBlindMode.gow( attributes , DataLayer.sr.guv( new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] {
                f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n5bb721468bd848241f07c1ea 
, __nbd270d83fe150f50036e127a.__n6765278388cdd3143ca3891a.c43e604f4d2d409d97a60ae9cbd9e929
                 } ) );
            return attributes;
        }
    }
}
