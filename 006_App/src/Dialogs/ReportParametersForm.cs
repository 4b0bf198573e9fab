/*
 * Binds seven editors to fields of the entity and switches them between editable and read-only
 * based on the entity's "ImportFlags". When the first check on the flags passes or their integer
 * value is 0, the date boxes are read-only, the organisation, issue-date and SNILS boxes are
 * enabled, and a helper is called on five document fields. Any other value reverses all five
 * control settings. The signature button only reruns that switch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;
using DataLayer;

namespace Dialogs
{
    public partial class ReportParametersForm : App.Base.DataFormBase
    {
        private IContainer components;
        private DbcTextBox txtCodeOrg_FM;
        private Label label1;
        private DbcTextBox ntb_Org;
        private Label label2;
        private VCLibDateBox dtbBDate;
        private DbcTextBox ntb_IssueDate;
        private DbcTextBox txtSNILS_FM;
        private Label label3;
        private Timer timer1;
        private Label label4;
        private VCLibDateBox dtbDate2;
        private Label label5;
        private DbcComboBoxTbl pdif_Sex;
        private Label label6;
        private DbcListView2 listView1;

        /// <summary>
        /// Casts Entity to the record type. A different type throws InvalidCastException.
        /// </summary>
        private __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 CurrentEntity
        {
            get { return (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)this.Entity; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ReportParametersForm()
        {
            MenuAccelerator.b5e677416a1a4480b3d22e1ca6f2c8cc(this);
        }

        /// <summary>
        /// Each control gets its bindable field before it is registered, pair by pair.
        /// </summary>
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(dtbBDate, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nddde48775a996505662c22cf).Text);
            this.RegisterControl((Control)dtbBDate);
            ControlUtils.SetBindableField(txtSNILS_FM, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.e646b8920e8b4e0b83c76b2bd526f8fd).Text);
            this.RegisterControl((Control)txtSNILS_FM);
            ControlUtils.SetBindableField(ntb_IssueDate, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n0b540575db9d254e9f7bfdaf).Text);
            this.RegisterControl((Control)ntb_IssueDate);
            ControlUtils.SetBindableField(ntb_Org, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.f277b9e6da404068b284bc42b3130229).Text);
            this.RegisterControl((Control)ntb_Org);
            ControlUtils.SetBindableField(txtCodeOrg_FM, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n67747526ab2ad9534dd29cff).Text);
            this.RegisterControl((Control)txtCodeOrg_FM);
            ControlUtils.SetBindableField(dtbDate2, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n494f9a294d1b54e22306368f).Text);
            this.RegisterControl((Control)dtbDate2);
            // The sex combo gets the field itself, while the others get the Text of a converted
            // path.
            ControlUtils.SetBindableField(pdif_Sex, __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__ncab4243cb05982263b646242);
            this.RegisterControl((Control)pdif_Sex);
       }

        /// <summary>
        /// Reads "ImportFlags" on every call, so the controls follow changes made elsewhere to the
        /// flags.
        /// </summary>
        public override void RefreshState()
        {
            // The second test turns the value into an integer. For example, 0 takes this branch,
            // while 1, 2 or 3 take the else branch.
            if (amd.iph(this.Entity.Record.GetValue("ImportFlags")) || 
                                                             TextRun.itu(this.Entity.Record.GetValue("ImportFlags")) == 0)
            {
                // The helper is called with true on the five document values. The else branch
                // leaves them untouched.
                Singleton405.kco(this.Entity.Record.GetValue("DocumentDateBegin"), true);
                Singleton405.kco(this.Entity.Record.GetValue("DocumentDateEnd"), true);
                Singleton405.kco(this.Entity.Record.GetValue("DocumentIssueName"), true);
                Singleton405.kco(this.Entity.Record.GetValue("DocumentNumber"), true);
                Singleton405.kco(this.Entity.Record.GetValue("SNILS"), true);
                dtbBDate.ReadOnly = true;
                dtbDate2.ReadOnly = true;
                ntb_Org.Enabled = true;
                ntb_IssueDate.Enabled = true;
                txtSNILS_FM.Enabled = true;
            }
            else
            {
                dtbBDate.ReadOnly = false;
                dtbDate2.ReadOnly = false;
                ntb_Org.Enabled = false;
                ntb_IssueDate.Enabled = false;
                txtSNILS_FM.Enabled = false;
            }
            // Runs in both branches, after the controls have been switched.
            Singleton315.jqj(this);
        }

        /// <summary>
        /// Re-evaluates the flags so the controls match the current record.
        /// </summary>
        private void btn_DocumentSignature_Click(object sender, EventArgs e)
        {
            this.RefreshState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Called whether disposing is true or false.
            Singleton316.jlb(this, disposing);
    
        }
    }
}
