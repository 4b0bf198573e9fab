using App.Base;

namespace SchetGroup
{
	public class SchetGroupForm : DataFormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        public SchetGroupForm()
        {
            DataLayer.ZoomPreset.myz( this );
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
            new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(typeof( SchetGroupForm ).TypeHandle));
            this.NameLabel = new System.Windows.Forms.Label();
            this.ParentIDLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new GEst.UI.DbcTextBox();
            this.ParentIDVCLibLinkBox = new GEst.UI.VCLibLinkBox();
            DataLayer.Singleton009.jli( this.errorProvider );
            this.SuspendLayout();
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "";
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new System.Drawing.Point(12, 36);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new System.Drawing.Size(137, 13);
            this.ParentIDLabel.TabIndex = 8;
            this.ParentIDLabel.Text = "";
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            DataLayer.avw.jll( this.NameDbcTextBox , null );
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 1;
            this.ParentIDVCLibLinkBox.AllowDrop = true;
            this.ParentIDVCLibLinkBox.Caption = "";
            this.ParentIDVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 204 ) ));
            this.ParentIDVCLibLinkBox.Location = new System.Drawing.Point(240, 36);
            this.ParentIDVCLibLinkBox.Name = "ParentIDVCLibLinkBox";
            this.ParentIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ParentIDVCLibLinkBox.TabIndex = 9;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ParentIDLabel);
            this.Controls.Add(this.ParentIDVCLibLinkBox);
            this.FetchMode = default( GEst.UI.FetchMode );
            this.SaveBehaviour = default( GEst.UI.SaveBehaviour );
            this.MaximumSize = new System.Drawing.Size(471, 62);
            this.MinimumSize = new System.Drawing.Size(471, 62);
            this.Name = "SchetGroupForm";
            DataLayer.Singleton105.fxi( this , new System.Drawing.Size(471, 62) );
            DataLayer.Singleton009.jlj( this.errorProvider );
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.Label NameLabel;

        private System.Windows.Forms.Label ParentIDLabel;
        private GEst.UI.DbcTextBox NameDbcTextBox;
        private GEst.UI.VCLibLinkBox ParentIDVCLibLinkBox;
        protected override void CustomInitControls()
        {
            GEst.UI.ControlUtils.SetBindableField(this.NameDbcTextBox, __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n8b7cd722341c7006fa175156);
            this.RegisterControl((System.Windows.Forms.Control)this.NameDbcTextBox);
            GEst.UI.ControlUtils.SetBindableField(this.ParentIDVCLibLinkBox, __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n13c8a63c585dccea7968a9f8);
            this.ParentIDVCLibLinkBox.DisplayAttribute = new GEst.Expression.Path(new[] { __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.e20878a8eaa24991aab3c76475361e93.Name })?.Text;
            this.RegisterControl((System.Windows.Forms.Control)this.ParentIDVCLibLinkBox);
        }
	}
}
