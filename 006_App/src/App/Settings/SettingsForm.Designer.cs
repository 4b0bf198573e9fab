using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Client;
using VCLib.WinForms.Controls;

namespace App.Settings
{
	public partial class SettingsForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl UserTabControl;
		private System.Windows.Forms.TabPage SettingsTabPage;
		private DbcLinkBox2 LpuDbcLinkBox;
		private System.Windows.Forms.Label label4;
		private DbcLinkBox2 InsuranceCompanyLinkBox;
		private System.Windows.Forms.Label label2;
		public SettingsForm() : base()
		{
			InitializeComponent();
		}
		private UserForm Form
		{
			get
			{
				return (UserForm)AssociatedForm;
			}
		}
		protected override void CustomInitControls()
		{
			base.CustomInitControls();
			EnableLookups(baseUserForm, UserGroups.GlatPersonalCompanyProfiles.ProfileREC);
			BindEditTimeToControl(baseUserForm);
			EnableLookups(InsuranceCompanyLinkBox, InsuranceCompanies.GinsInsuranceCompanyREC.InsuranceCompany);
			BindEditTimeToControl(InsuranceCompanyLinkBox);
			EnableLookups(LpuDbcLinkBox, InsuranceCompanies.GinsInsuranceCompanyREC.InsuranceCompanyLPU);
			if (!SystemInfo.IsDesignTime)
			{
				if (RegionSysConfig.InsuranceCompanyApiContainer != null && SystemInfo.CurrentInsuranceCompany != null)
				{
					new DbcField(LpuDbcLinkBox, InsuranceCompanyAPI.Ext.InsuranceCompanyAPIExtConfig.GetFetchStringExt().FetchINSURER_LPU.FetchDbcLinks.Fetch(SRedCom.DbcLinkToLpu(SystemInfo.CurrentInsuranceCompany)));
				}
				else
				{
					LpuDbcLinkBox.Visible = true;
				}
			}

			BindEditTimeToControl(LpuDbcLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			UserTabControl = new TabControl();
			SettingsTabPage = new TabPage();
			baseUserForm = new UserForm();
			InsuranceCompanyLinkBox = new DbcLinkBox2();
			label2 = new Label();
			LpuDbcLinkBox = new DbcLinkBox2();
			label4 = new Label();
			((ISupportInitialize)this.errorProvider).BeginInit();
			UserTabControl.SuspendLayout();
			SettingsTabPage.SuspendLayout();
			this.SuspendLayout();
			UserTabControl.Dock = DockStyle.Fill;
			UserTabControl.Location = new Point(0, 0);
			UserTabControl.Name = "UserTabControl";
			UserTabControl.SelectedIndex = 0;
			UserTabControl.Size = new Size(585, 496);
			UserTabControl.TabIndex = 0;
			SettingsTabPage.Location = new Point(4, 22);
			SettingsTabPage.Name = "SettingsTabPage";
			SettingsTabPage.Padding = new Padding(3);
			SettingsTabPage.Size = new Size(577, 470);
			SettingsTabPage.TabIndex = 0;
			SettingsTabPage.Text = "";
			SettingsTabPage.UseVisualStyleBackColor = true;
			UserTabControl.Controls.Add(SettingsTabPage);
			SettingsTabPage.Controls.Add(baseUserForm);
			SettingsTabPage.Controls.Add(InsuranceCompanyLinkBox); 
			SettingsTabPage.Controls.Add(label2); 
			SettingsTabPage.Controls.Add(LpuDbcLinkBox); 
			SettingsTabPage.Controls.Add(label4); 
			baseUserForm.AutoSize = true;
			baseUserForm.DataSource = null;
			baseUserForm.FetchString = null;
			baseUserForm.IsDetailForm = false;
			baseUserForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			baseUserForm.Location = new Point(6, 6);
			baseUserForm.MinimumSize = new Size(400, 200);
			baseUserForm.Name = "baseUserForm";
			baseUserForm.ReadOnly = true;
			baseUserForm.Size = new Size(565, 402);
			baseUserForm.TabIndex = 2;
			
			InsuranceCompanyLinkBox.AutoSize = true;
			InsuranceCompanyLinkBox.FetchString = "";
			InsuranceCompanyLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)204));
			InsuranceCompanyLinkBox.Location = new Point(104, 414);
			InsuranceCompanyLinkBox.Name = "InsuranceCompanyLinkBox";
			InsuranceCompanyLinkBox.Size = new Size(467, 20);
			InsuranceCompanyLinkBox.TabIndex = 124;
			label2.AutoSize = true;
			label2.Location = new Point(6, 417);
			label2.Name = "Страховая";
			label2.Size = new Size(87, 13);
			label2.TabIndex = 12;
			label2.Text = "Страховая";
			LpuDbcLinkBox.AutoSize = true;
			LpuDbcLinkBox.FetchString = "";
			LpuDbcLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)204));
			LpuDbcLinkBox.Location = new Point(104, 440);
			LpuDbcLinkBox.Name = "LpuDbcLinkBox";
			LpuDbcLinkBox.Size = new Size(467, 20);
			LpuDbcLinkBox.TabIndex = 126;
			label4.AutoSize = true;
			label4.Location = new Point(6, 443);
			label4.Name = "label4";
			label4.Size = new Size(28, 13);
			label4.TabIndex = 125;
			label4.Text = "";
			AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(UserTabControl);
			base.FormFetchMode = default(FetchMode);
			base.FormSaveBehaviour = default(SaveBehaviour);
			base.Name = "UserForm";
			base.Size = new Size(585, 496);
			((ISupportInitialize)this.errorProvider).EndInit();
			UserTabControl.ResumeLayout(false);
			SettingsTabPage.ResumeLayout(false);
			SettingsTabPage.PerformLayout();
			ResumeLayout(false);
		}
	}
}
