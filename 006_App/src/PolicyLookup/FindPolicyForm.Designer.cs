namespace PolicyLookup
{
	partial class FindPolicyForm
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private GEst.UI.LinkBox _lastpolicylink;
		private System.Windows.Forms.Label label5;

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
            this._lastpolicylink = new GEst.UI.LinkBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _lastpolicylink
            // 
            this._lastpolicylink.AllowDrop = true;
            this._lastpolicylink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lastpolicylink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._lastpolicylink.Location = new System.Drawing.Point(105, 225);
            this._lastpolicylink.Name = "LastPolicyLinkBox";
            this._lastpolicylink.Size = new System.Drawing.Size(513, 20);
            this._lastpolicylink.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "";
            // 
            // FindPolicyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._lastpolicylink);
            this.Controls.Add(this.label5);
            this.FetchBehaviour = GEst.UI.FetchMode.View;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.None;
            this.Name = "FindPolicyForm";
            this.Size = new System.Drawing.Size(751, 250);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this._lastpolicylink, 0);
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
