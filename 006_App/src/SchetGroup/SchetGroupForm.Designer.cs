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
            this.NameDbcTextBox = DataLayer.avt.jld();
            this.ParentIDVCLibLinkBox = DataLayer.awd.jma();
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
            DataLayer.SlideOrientation.a9ba2974099944bab67467940e1f561a( this.ParentIDVCLibLinkBox , "" );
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
            DataLayer.RulerStyle.jrn( this , default( GEst.UI.FetchMode ) );
            DataLayer.ColumnHeaderMode.jrr( this , default( GEst.UI.SaveBehaviour ) );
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
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39( this.NameDbcTextBox , __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n8b7cd722341c7006fa175156 );
            DataLayer.avq.jkw( this , this.NameDbcTextBox );
            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39( this.ParentIDVCLibLinkBox , __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n13c8a63c585dccea7968a9f8 );
            DataLayer.SlideCount.eda1164144d146829d16db5c0604236c( this.ParentIDVCLibLinkBox , DataLayer.pv.goc( __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.e20878a8eaa24991aab3c76475361e93 ) );
            DataLayer.avq.jkw( this , this.ParentIDVCLibLinkBox );
        }
	}
}
