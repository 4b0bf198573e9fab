/*
 * Lists the acts of a billing act item and lets the user record a manual acceptance. RefreshState
 * makes the form read-only when the linked Schet's status code is 5, and disables the toolbar
 * button to match. The button handler saves pending edits and opens a form for a new
 * ITEM_ACCEPTED_BY_HAND entity. It then saves that entity with the item in one process, runs
 * sp_ActCalculateCost and sp_SchetRecalc, and reloads the master object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GEst.UI;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Entities;
using IDES.Entities;
using VCLib.WinForms.Controls;
using App.Base;


namespace Invoices
{
    using SchetAct = BillingItems.SchetActItem;
    using Act = ItemAcceptance.ItemAcceptedByHand;
	public partial class InvoiceActForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        
		private DbcListView2 schetActList;

        public InvoiceActForm()
		{
			InitializeComponent();
		}
		
        SchetAct SchetAct { get { return (SchetAct) MasterObject; } }

        protected override void CustomInitControls()
		{
            schetActList.SetEntityAttributes(SchetAct.Acts.ObjectType);
            MapViewMasterObj(schetActList);
        }

        public override void RefreshState()
        {
            // The read-only state is set before the button's state is read from it, so the button
            // follows the status check.
            DataSourceManager.SetReadOnly(this, SchetAct.Item.Schet.Status.Code == 5);
            toolStripButton1.Enabled = !Dbcd.IsReadOnly(this);
            base.RefreshState();
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext attributeEntity)
        {
            AttributeSet ac = base.GetRequiredAttributes(attributeEntity);
            // Loads the manual acceptance and act links, plus the act's Schet status that
            // RefreshState reads.
            ac.AddRequiredAttribute(SchetAct._ItemAcceptedByHand);
            ac.AddRequiredAttribute(SchetAct._SchetAct);
            ac.AddRequiredPath(AttributePath.Create(new IAttribute[] { SchetAct._SchetAct, ActItem.Schet, SchetEntity.StatusColumn }));
            return ac;
        }

        void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Unsaved changes must be stored first. Answering No, or a failed Dbcd.Update, returns
            // without creating anything.
            if (Dbcd.GetModified(this))
            {
                if (VCMessageBox.Show(this, "Для продолжения необходимо сохранить текущую запись.\n\r" +
                    "Сохранить данные?", "Принятие записи вручную", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Dbcd.Update(this))
                        return;
                }
                else
                    return;
            }


            // The new acceptance is dated now and linked to a reference of the current item before
            // its form is shown.
            Act by = (Act)EntityFactory.CreateTransientEntity("IDES.ITEM_ACCEPTED_BY_HAND",true);
            by.ActDate = DateTime.Now;
            by.SchetAct = (SchetAct)SchetAct.GetReference(null);
            by = ShowDbObjForm(by,true, null, this, null) as Act;
            // If ShowDbObjForm returns no Act, nothing is saved.
            if (by != null)
            {
                // Marks the item unchanged, then queues saves of the new acceptance and the item,
                // followed by sp_ActCalculateCost with the item as @ReestrAct, and executes them
                // as one process.
                SchetAct.State.SetChanged(false);
                Process pr = ProcessManager.GetProcess("BLANK_PROCESS");
                pr.Add(EntityPersister.GetSaveCmd(by));
                pr.Add(EntityPersister.GetSaveCmd(SchetAct));
                System.Collections.Hashtable ht = Fabrica.CreateHashtable();

                ht.Add("@ReestrAct",Fabrica.TransConvert(SchetAct.Item));
                pr.Add(SqlProcedureStep.Create("sp_ActCalculateCost", ht));
                ProcessManager.ExecuteProcess(pr);

                // sp_SchetRecalc runs as a separate process after the first one, taking the item's
                // Schet as @SchetID.
                ht = Fabrica.CreateHashtable();
                ht.Add("@SchetID", Fabrica.TransConvert(SchetAct.Item.Schet));
                ProcessManager.ExecuteProcess(SqlProcedureStep.Create("sp_SchetRecalc", ht));
                RefreshMasterObject();
            }
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
            base.Dispose(disposing);
		}
	}
}
