using System.Drawing;
using System.Windows.Forms;
using GEst.UI;
using VCLib.WinForms.Controls;

namespace ContractProgramMovement
{
	public partial class ContractProgramMovementForm
	{
    private VCLibLinkBox _srcCode_;
    private VCLibLinkBox _dstCode_;
    private GroupBox groupBox1;
    private DbcLinkBox2 _srcUnit_;
    private GroupBox groupBox2;
    private DbcLinkBox2 _dstUnit_;
    private DbcTextBox _reason_;
    private Label label6;
    private Label label1;

		#region Component Designer generated code
		
		private System.ComponentModel.IContainer components = null;
      
		private void InitializeComponent()
		{
      this._srcCode_ = new GEst.UI.VCLibLinkBox();
      this._dstCode_ = new GEst.UI.VCLibLinkBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this._srcUnit_ = new GEst.UI.DbcLinkBox2();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this._dstUnit_ = new GEst.UI.DbcLinkBox2();
      this._reason_ = new GEst.UI.DbcTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this._available_ = new GEst.UI.VCLibNumBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      //
      // _srcCode_
      //
      this._srcCode_.AutoSize = true;
      this._srcCode_.Caption = "";
      this._srcCode_.DisplayFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this._srcCode_.DisplayFontColor = VCLib.WinForms.Controls.WFConsts.DarkColor;
      this._srcCode_.Location = new System.Drawing.Point(20, 53);
      this._srcCode_.Name = "InitialComboBox";
      this._srcCode_.Size = new System.Drawing.Size(404, 21);
      this._srcCode_.TabIndex = 1;
      //
      // _dstCode_
      //
      this._dstCode_.AutoSize = true;
      this._dstCode_.Caption = "";
      this._dstCode_.DisplayFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this._dstCode_.DisplayFontColor = VCLib.WinForms.Controls.WFConsts.DarkColor;
      this._dstCode_.Location = new System.Drawing.Point(20, 51);
      this._dstCode_.Name = "TargetComboBox";
      this._dstCode_.Size = new System.Drawing.Size(404, 21);
      this._dstCode_.TabIndex = 1;
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this._srcUnit_);
      this.groupBox1.Controls.Add(this._srcCode_);
      this.groupBox1.Location = new System.Drawing.Point(3, 6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(438, 85);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "groupBox1";
      //
      // _srcUnit_
      //
      this._srcUnit_.AutoSize = true;
      this._srcUnit_.Caption = "";
      this._srcUnit_.DisplayFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this._srcUnit_.DisplayFontColor = VCLib.WinForms.Controls.WFConsts.DarkColor;
      this._srcUnit_.Location = new System.Drawing.Point(20, 26);
      this._srcUnit_.Name = "InitialUnitComboBox";
      this._srcUnit_.Size = new System.Drawing.Size(404, 21);
      this._srcUnit_.TabIndex = 0;
      //
      // groupBox2
      //
      this.groupBox2.Controls.Add(this._dstUnit_);
      this.groupBox2.Controls.Add(this._dstCode_);
      this.groupBox2.Location = new System.Drawing.Point(447, 6);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(438, 85);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "groupBox2";
      //
      // _dstUnit_
      //
      this._dstUnit_.AutoSize = true;
      this._dstUnit_.Caption = "";
      this._dstUnit_.DisplayFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this._dstUnit_.DisplayFontColor = VCLib.WinForms.Controls.WFConsts.DarkColor;
      this._dstUnit_.Location = new System.Drawing.Point(20, 24);
      this._dstUnit_.Name = "DestinationComboBox";
      this._dstUnit_.Size = new System.Drawing.Size(404, 21);
      this._dstUnit_.TabIndex = 0;
      //
      // _reason_
      //
      this._reason_.AcceptReturn = true;
      this._reason_.Location = new System.Drawing.Point(392, 100);
      this._reason_.Multiline = true;
      this._reason_.Name = "ReasonTextBox";
      this._reason_.Size = new System.Drawing.Size(479, 46);
      this._reason_.TabIndex = 7;
      //
      // label6
      //
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(336, 103);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(50, 13);
      this.label6.TabIndex = 6;
      this.label6.Text = "";
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 103);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(40, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "";
      //
      // _available_
      //
      this._available_.CheckEnabled = false;
      this._available_.Location = new System.Drawing.Point(54, 100);
      this._available_.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
      this._available_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      this._available_.Name = "AvailSumNumBox";
      this._available_.Size = new System.Drawing.Size(276, 20);
      this._available_.TabIndex = 5;
      //
      // ContractProgramMovementForm
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.label1);
      this.Controls.Add(this._available_);
      this.Controls.Add(this._reason_);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.FetchMode = GEst.UI.FetchMode.EntireObject;
      this.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(893, 155);
      this.MinimumSize = new System.Drawing.Size(893, 155);
      this.Name = "ContractProgramMovementForm";
      this.Size = new System.Drawing.Size(893, 155);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion
      }
}
