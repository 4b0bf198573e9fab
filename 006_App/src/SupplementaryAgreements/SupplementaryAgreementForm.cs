/*
 * An edit form for a supplementary agreement. It has two date boxes, a list of contract programs
 * (dtq) with add and remove links, a read-only dtp field and a payment-schedule check box and
 * button. CustomInitControls binds and configures these controls and sets firstRefresh, so the
 * first RefreshState after it does one-time setup. Checking or clearing the box attaches or
 * detaches the "PaymentSchedule" reference, and Save repeats those checks for a new agreement. The
 * button passes a Clone of the schedule to an edit call and applies the result only when the user
 * accepts.
 */
using GEst.UI;

namespace SupplementaryAgreements
{
    public partial class SupplementaryAgreementForm : App.Base.DataFormBase
    {
        /// <summary>
        /// Set true at the end of CustomInitControls and cleared by the first RefreshState after
        /// it, so the setup inside that branch runs once per control initialisation.
        /// </summary>
        private bool firstRefresh = false;
        
        private System.ComponentModel.IContainer components = null;

        private GEst.UI.VCLibDateBox agreementDateBox;

        private GEst.UI.VCLibDateBox startDateBox;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.LinkLabel addLinkLabel;

        private System.Windows.Forms.LinkLabel removeLinkLabel;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.GroupBox groupBox;

        private System.Windows.Forms.ColumnHeader columnHeader1;

        private System.Windows.Forms.ColumnHeader columnHeader2;

        private System.Windows.Forms.ColumnHeader columnHeader3;

        private System.Windows.Forms.ColumnHeader columnHeader4;

        private System.Windows.Forms.Button paymentScheduleButton;

        private System.Windows.Forms.CheckBox paymentScheduleCheckBox;

        /// <summary>
        /// The cast returns null for a null Entity and throws InvalidCastException when Entity is
        /// of another type.
        /// </summary>
        private __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915 Agreement
        {
            get
            {
                return (__nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915)this.Entity;
            }
        }

        public SupplementaryAgreementForm()
        {
            DataLayer.SaveMode.ef4c9d2cb72949a594be52de46a88fab(this);
        }

        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(this.agreementDateBox, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.b37fb60d4aa04f7f92a118edbf129cf3);
            this.RegisterControl((System.Windows.Forms.Control)this.agreementDateBox);
            ControlUtils.SetBindableField(this.startDateBox, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n22bc8863bbd825685f15a375);
            this.RegisterControl((System.Windows.Forms.Control)this.startDateBox);
            // The list is bound to the agreement's program field and given both link labels. It
            // then gets a new path collection, so repeated initialisation does not pile up paths,
            // and four paths are added before kvb and registration.
            DataLayer.azf.f526a94c9dc44f65bd555a414e559c39(this.dtq, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n46540b06bd3efa3db32464f9);
            this.dtq.AddLinkLabel = addLinkLabel;
            this.dtq.DeleteLinkLabel = removeLinkLabel;
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665 = new __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96();
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.__nfa38dfe776e9189ed633b311, __n214853680d742399bff7bbed.acca89e87f2b416aa3f08363ed67f80b.__n083e55fe6613f669317b10de }));
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.c8af520b33b346328dcb4dd169c5f5cc, __nd11cbb6546fc2b3366117888.AddressRecord.__n6d5c2485d49a9dd1b354e697 }));
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665.Add(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n73371b1cb23c9ca966f34be8.FormContext.__nbc81404478f9749870526608 }));
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665.Add(DataLayer.pv.goc(d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__ne2ca4ab658d89aa0cb27bc59));
            DataLayer.Singleton197.kvb(this.dtq, null);
            this.RegisterControl((System.Windows.Forms.Control)this.dtq);
            ControlUtils.SetBindableField(this.dtp, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n6012a08624cae2be6c3de834);
            this.dtp.Maximum = DataLayer.bbd.jyn(int.MaxValue);
            // dtp is bound like the other fields but is made read-only, so it can be shown here
            // and not edited.
            this.dtp.ReadOnly = true;
            this.RegisterControl((System.Windows.Forms.Control)this.dtp);
            // Set last, so the first RefreshState after this runs against fully bound controls.
            this.firstRefresh = true;
        }
        
        public override void RefreshState()
        {
            if (firstRefresh)
            {
                // When DataLayer.TextRun.itu returns 0 for the "Form" value, both date boxes
                // become read-only for the life of the form.
                if (DataLayer.TextRun.itu(this.Entity.Record.GetValue("Form").Value) == 0)
                {
                    this.agreementDateBox.ReadOnly = true;
                    this.startDateBox.ReadOnly = true;
                }
                // A new agreement starts with the payment-schedule box checked.
                if (this.Entity.IsNew())
                {
                    this.paymentScheduleCheckBox.Checked = true;
                    this.paymentScheduleCheckBox.Refresh();
                }
                this.firstRefresh = false;
            }
            // The button follows the reference on every refresh: it is enabled only while
            // "PaymentSchedule" points to an entity.
            this.paymentScheduleButton.Enabled = (object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity != null;
            DataLayer.Singleton315.jqj(this);
        }

        /// <summary>Whether the save was cancelled: the form's own save step runs only for a save that goes ahead.</summary>
        private readonly bool e = false;

        /// <summary>The «План платежей» box of a stored agreement shows whether it has its payment schedule.</summary>
        public override void OnFormLoaded()
        {
            // The base load runs first, so the check box is set from the entity as it stands after
            // loading.
            base.OnFormLoaded();
            paymentScheduleCheckBox.Checked = ((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity != null;
        }

        public override string Title
        {
            get
            {
                // Example: with "Form" value X and contract number 15, a new agreement is titled
                // "Новое X соглашение к договору №15*". A stored one uses the form's Text.
                if (this.Entity.IsNew())
                {
                    return string.Format("Новое {0} соглашение к договору №{1}*", this.Entity.Record.GetValue("Form").Value, System.Convert.ToString(DataLayer.bld.kvh(DataLayer.alj.inp(this.Entity))));
                }
                return this.Text;
            }
        }

        /// <summary>
        /// Both paths start from the same agreement field and end in different PaymentListRecord
        /// fields. Each is passed to gow with the set from ayi, and that set is returned.
        /// </summary>
        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet f = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756, __nae4461d4c536195de6d53c05.PaymentListRecord.__n42be2e2503f876da63780e89 }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756, __nae4461d4c536195de6d53c05.PaymentListRecord.__nc0cb3fe031082077bae95d3b }));
            return f;
        }

        protected override void Save()
        {
            // The payment-schedule checks below run only for a new agreement.
            if (!e && this.Entity.IsNew())
            {
                // With no schedule attached, the user sees a notice with OK only and the save
                // still goes on to the base step.
                if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity == null)
                {
                    DataLayer.blf.e22bc92465fd442e9787b33a5380df26(this, "План платежей не включен. В дальнейшем, по данному соглашению включить его будет невозможно", "Сохранить соглашение", System.Windows.Forms.MessageBoxButtons.OK);
                }
                else if (this.paymentScheduleCheckBox.Checked)
                {
                    if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity == null)
                    {
                        this.Entity.Record.GetValue("PaymentSchedule").Value = (__nae4461d4c536195de6d53c05.PaymentListRecord)this.Entity.Partition.CreateObject("IDES.PAYMENT_SCHEDULE", true);
                    }
                }
                else if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity != null)
                {
                    // When the box is cleared while a schedule is attached, blg.kvo is called on
                    // the entity with null before saving.
                    DataLayer.blg.kvo(this.Entity, null);
                }
            }
            // This step runs on every save, new or stored, after the checks above.
            DataLayer.Singleton316.ce1d50d7d7554b8ca83075647312a142(this, e);
        }

        /// <summary>
        /// Without a schedule, the click does nothing.
        /// </summary>
        private void OnPaymentScheduleButtonClick(object e, System.EventArgs f)
        {
            if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity != null)
            {
                // The edit call receives the Clone result instead of the referenced schedule. The
                // referenced schedule is touched only after the call returns non-null and sets
                // accepted.
                __nae4461d4c536195de6d53c05.PaymentListRecord scheduleCopy = (__nae4461d4c536195de6d53c05.PaymentListRecord)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity.Clone();
                bool accepted = false;
                if (DataLayer.EncodingChoice.kuq(scheduleCopy, true, Utility.GetMdiTopMostForm(this), this, DataLayer.pv.goc(__nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756), ref accepted) != null && accepted)
                {
                    // bco.kbm receives the referenced schedule and the edited copy. The same
                    // entity is then assigned back to the reference, and the form is refreshed.
                    DataLayer.bco.kbm(((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity, scheduleCopy, null);
                    this.Entity.Record.GetValue("PaymentSchedule").Value = ((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity;
                    this.RefreshState();
                }
            }
        }

        private void OnListValidating(object e, System.ComponentModel.CancelEventArgs f)
        {
            // When aue.jhy returns null for the list, validation is cancelled, and WinForms keeps
            // focus on the control.
            if ((object)DataLayer.aue.jhy(this.dtq) == null)
            {
                f.Cancel = true;
            }
        }

        private void OnPaymentScheduleCheckedChanged(object e, System.EventArgs f)
        {
            // Checking the box creates an IDES.PAYMENT_SCHEDULE object only if none is attached,
            // so checking it again does not make a second one.
            if (this.paymentScheduleCheckBox.Checked)
            {
                if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity == null)
                {
                    this.Entity.Record.GetValue("PaymentSchedule").Value = (__nae4461d4c536195de6d53c05.PaymentListRecord)this.Entity.Partition.CreateObject("IDES.PAYMENT_SCHEDULE", true);
                }
            }
            else if ((object)((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("PaymentSchedule")).Entity != null)
            {
                // Clearing the box calls blg.kvo with null only while a schedule is attached.
                DataLayer.blg.kvo(this.Entity, null);
            }
            // The refresh updates the schedule button to match the reference just changed.
            this.RefreshState();
        }

        private void OnItemsSelected(object e, __neb998457d1486e50d06703ee.UserListModel f)
        {
            // foreach casts each chosen item to the program type and throws on any other type. For
            // each item, the InsuredSum of its kvq result and the item itself are passed to blj.
            foreach (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 elem in f.cb4d9326b24048a6894541042f154a59)
            {
                DataLayer.blj.d943855f71e24706ae77223332193c03(DataLayer.blh.kvq(elem).Record.GetValue("InsuredSum").Value, elem);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and only when it exists; jlb
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DataLayer.Singleton316.jlb(this, disposing);
        }
    }
}
