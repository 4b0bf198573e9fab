using GEst.UI;

namespace SupplementaryAgreements
{
    public partial class SupplementaryAgreementForm : App.Base.DataFormBase
    {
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

        private __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915 Agreement
        {
            get
            {
                return (__nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915)DataLayer.avn.jkq(this);
            }
        }

        public SupplementaryAgreementForm()
        {
            DataLayer.SaveMode.ef4c9d2cb72949a594be52de46a88fab(this);
        }

        protected override void CustomInitControls()
        {
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(this.agreementDateBox, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.b37fb60d4aa04f7f92a118edbf129cf3);
            DataLayer.avq.jkw(this, this.agreementDateBox);
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(this.startDateBox, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n22bc8863bbd825685f15a375);
            DataLayer.avq.jkw(this, this.startDateBox);
            DataLayer.azf.f526a94c9dc44f65bd555a414e559c39(this.dtq, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n46540b06bd3efa3db32464f9);
            DataLayer.ZoomEasing.jtb(this.dtq, addLinkLabel);
            DataLayer.ZoomEasing.jtc(this.dtq, removeLinkLabel);
            ((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665 = DataLayer.azh.jsy();
            DataLayer.rs.gsz(((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.__nfa38dfe776e9189ed633b311, __n214853680d742399bff7bbed.acca89e87f2b416aa3f08363ed67f80b.__n083e55fe6613f669317b10de }));
            DataLayer.rs.gsz(((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.c8af520b33b346328dcb4dd169c5f5cc, __nd11cbb6546fc2b3366117888.AddressRecord.__n6d5c2485d49a9dd1b354e697 }));
            DataLayer.rs.gsz(((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n73371b1cb23c9ca966f34be8.FormContext.__nbc81404478f9749870526608 }));
            DataLayer.rs.gsz(((global::GEst.UI.ListViewSettings)this.dtq).__nb7d79eab9b0ea22442c3f665, DataLayer.pv.goc(d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__ne2ca4ab658d89aa0cb27bc59));
            DataLayer.Singleton197.kvb(this.dtq, null);
            DataLayer.avq.jkw(this, this.dtq);
            DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(this.dtp, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n6012a08624cae2be6c3de834);
            DataLayer.LayoutGrid.jmi(this.dtp, DataLayer.bbd.jyn(int.MaxValue));
            this.dtp.ReadOnly = true;
            DataLayer.avq.jkw(this, this.dtp);
            this.firstRefresh = true;
        }
        
        public override void RefreshState()
        {
            if (firstRefresh)
            {
                if (DataLayer.TextRun.itu(DataLayer.all.inu(DataLayer.blb.kvd(this))) == 0)
                {
                    DataLayer.BorderWeight.jqx(this.agreementDateBox, true);
                    DataLayer.BorderWeight.jqx(this.startDateBox, true);
                }
                if (DataLayer.wa.hdo(DataLayer.blb.kvd(this)))
                {
                    this.paymentScheduleCheckBox.Checked = true;
                    this.paymentScheduleCheckBox.Refresh();
                }
                this.firstRefresh = false;
            }
            this.paymentScheduleButton.Enabled = (object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) != null;
            DataLayer.Singleton315.jqj(this);
        }

        /// <summary>Whether the save was cancelled: the form's own save step runs only for a save that goes ahead.</summary>
        private readonly bool e = false;

        /// <summary>The «План платежей» box of a stored agreement shows whether it has its payment schedule.</summary>
        public override void OnFormLoaded()
        {
            base.OnFormLoaded();
            paymentScheduleCheckBox.Checked = DataLayer.blc.kvf(DataLayer.blb.kvd(this)) != null;
        }

        public override string Title
        {
            get
            {
                if (DataLayer.wa.hdo(DataLayer.blb.kvd(this)))
                {
                    return string.Format("Новое {0} соглашение к договору №{1}*", DataLayer.all.inu(DataLayer.blb.kvd(this)), System.Convert.ToString(DataLayer.bld.kvh(DataLayer.alj.inp(DataLayer.blb.kvd(this)))));
                }
                return this.Text;
            }
        }

        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet f = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756, __nae4461d4c536195de6d53c05.PaymentListRecord.__n42be2e2503f876da63780e89 }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756, __nae4461d4c536195de6d53c05.PaymentListRecord.__nc0cb3fe031082077bae95d3b }));
            return f;
        }

        protected override void Save()
        {
            if (!e && DataLayer.wa.hdo(DataLayer.blb.kvd(this)))
            {
                if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) == null)
                {
                    DataLayer.blf.e22bc92465fd442e9787b33a5380df26(this, "План платежей не включен. В дальнейшем, по данному соглашению включить его будет невозможно", "Сохранить соглашение", System.Windows.Forms.MessageBoxButtons.OK);
                }
                else if (this.paymentScheduleCheckBox.Checked)
                {
                    if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) == null)
                    {
                        DataLayer.blg.kvo(DataLayer.blb.kvd(this), (__nae4461d4c536195de6d53c05.PaymentListRecord)DataLayer.akm.ilp(DataLayer.akl.iln(DataLayer.blb.kvd(this)), "IDES.PAYMENT_SCHEDULE", true));
                    }
                }
                else if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) != null)
                {
                    DataLayer.blg.kvo(DataLayer.blb.kvd(this), null);
                }
            }
            DataLayer.Singleton316.ce1d50d7d7554b8ca83075647312a142(this, e);
        }

        private void OnPaymentScheduleButtonClick(object e, System.EventArgs f)
        {
            if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) != null)
            {
                __nae4461d4c536195de6d53c05.PaymentListRecord scheduleCopy = (__nae4461d4c536195de6d53c05.PaymentListRecord)DataLayer.vv.hcx(DataLayer.blc.kvf(DataLayer.blb.kvd(this)));
                bool accepted = false;
                if (DataLayer.EncodingChoice.kuq(scheduleCopy, true, DataLayer.JustifyMode.gxa(this), this, DataLayer.pv.goc(__nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__ne72079951a9e568d8df0c756), ref accepted) != null && accepted)
                {
                    DataLayer.bco.kbm(DataLayer.blc.kvf(DataLayer.blb.kvd(this)), scheduleCopy, null);
                    DataLayer.blg.kvo(DataLayer.blb.kvd(this), DataLayer.blc.kvf(DataLayer.blb.kvd(this)));
                    DataLayer.DateDisplayKind.kdh(this);
                }
            }
        }

        private void OnListValidating(object e, System.ComponentModel.CancelEventArgs f)
        {
            if ((object)DataLayer.aue.jhy(this.dtq) == null)
            {
                f.Cancel = true;
            }
        }

        private void OnPaymentScheduleCheckedChanged(object e, System.EventArgs f)
        {
            if (this.paymentScheduleCheckBox.Checked)
            {
                if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) == null)
                {
                    DataLayer.blg.kvo(DataLayer.blb.kvd(this), (__nae4461d4c536195de6d53c05.PaymentListRecord)DataLayer.akm.ilp(DataLayer.akl.iln(DataLayer.blb.kvd(this)), "IDES.PAYMENT_SCHEDULE", true));
                }
            }
            else if ((object)DataLayer.blc.kvf(DataLayer.blb.kvd(this)) != null)
            {
                DataLayer.blg.kvo(DataLayer.blb.kvd(this), null);
            }
            DataLayer.SymbolSet.jub(this);
        }

        private void OnItemsSelected(object e, __neb998457d1486e50d06703ee.UserListModel f)
        {
            foreach (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 elem in f.cb4d9326b24048a6894541042f154a59)
            {
                DataLayer.blj.d943855f71e24706ae77223332193c03(DataLayer.bli.kvu(DataLayer.blh.kvq(elem)), elem);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DataLayer.Singleton316.jlb(this, disposing);
        }
    }
}
