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

        private __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 CurrentEntity
        {
            get { return (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)avn.jkq(this); }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ReportParametersForm()
        {
            MenuAccelerator.b5e677416a1a4480b3d22e1ca6f2c8cc(this);
        }

        /// <summary>
        /// Each control is bound to its property and then registered with the form; a control left
        /// unregistered would be skipped by the form's shared handling.
        /// </summary>
        protected override void CustomInitControls()
        {
            PaneFocus.kbq(dtbBDate, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__nddde48775a996505662c22cf));
            avq.jkw(this, dtbBDate);
            ThemeMode.kbw(txtSNILS_FM, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.e646b8920e8b4e0b83c76b2bd526f8fd));
            avq.jkw(this, txtSNILS_FM);
            ThemeMode.kbw(ntb_IssueDate, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n0b540575db9d254e9f7bfdaf));
            avq.jkw(this, ntb_IssueDate);
            ThemeMode.kbw(ntb_Org, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.f277b9e6da404068b284bc42b3130229));
            avq.jkw(this, ntb_Org);
            ThemeMode.kbw(txtCodeOrg_FM, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n67747526ab2ad9534dd29cff));
            avq.jkw(this, txtCodeOrg_FM);
            PaneFocus.kbq(dtbDate2, pv.goc(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n494f9a294d1b54e22306368f));
            avq.jkw(this, dtbDate2);
            avr.f526a94c9dc44f65bd555a414e559c39(pdif_Sex, __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__ncab4243cb05982263b646242);
            avq.jkw(this, pdif_Sex);
       }

        public override void RefreshState()
        {
            // Fields unlock when the state is empty or its flags are zero; any set flag locks the
            // date and text fields below.
            if (amd.iph(bgv.kmh(bje.krh(this))) || 
                                                             TextRun.itu(bgv.kmh(bje.krh(this))) == 0)
            {
                // These five calls are made only in the unlocked branch; the locked branch does
                // not reverse them.
                Singleton405.kco(bfx.kjx(bje.krh(this)), true);
                Singleton405.kco(bfx.kjy(bje.krh(this)), true);
                Singleton405.kco(bfw.kjo(bje.krh(this)), true);
                Singleton405.kco(bfw.kjp(bje.krh(this)), true);
                Singleton405.kco(bfw.kjq(bje.krh(this)), true);
                BorderWeight.jqx(dtbBDate, true);
                BorderWeight.jqx(dtbDate2, true);
                ntb_Org.Enabled = true;
                ntb_IssueDate.Enabled = true;
                txtSNILS_FM.Enabled = true;
            }
            else
            {
                BorderWeight.jqx(dtbBDate, false);
                BorderWeight.jqx(dtbDate2, false);
                ntb_Org.Enabled = false;
                ntb_IssueDate.Enabled = false;
                txtSNILS_FM.Enabled = false;
            }
            // The base refresh runs last, after the enabled states here are set.
            Singleton315.jqj(this);
        }

        private void btn_DocumentSignature_Click(object sender, EventArgs e)
        {
            SymbolSet.jub(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            Singleton316.jlb(this, disposing);
    
        }
    }
}
