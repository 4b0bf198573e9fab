/*
 * Edits a profile entity. It binds its controls to profile fields and adds an owner-based path to
 * the required attributes. Three command handlers each pass the entity and one reference field to
 * a helper. When the owner changes, "EnableTaxes" is recomputed from the owner's "LpuType". Two
 * condition panels become editable or read-only depending on bits 2 and 4 of a value derived from
 * the entity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;
using DataLayer;

namespace Settings2
{
    public partial class ProfileForm : App.Base.DataFormBase
    {
        private IContainer components;
        private Label label1;
        private DbcLinkBox2 lbeOwner;
        private Label label2;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Its read-only state follows bit 2 in UpdateConditionPanels.
        /// </summary>
        private ExceptionConditions.ExceptionConditionForm panImpl;
        /// <summary>
        /// Its read-only state follows bit 4 in UpdateConditionPanels.
        /// </summary>
        private ExceptionConditions.ExceptionConditionForm panCmdSet;
        private DbcTextBox txtExpression;
        private Label label3;
        private VCLibDateBox nmrValidDate;
        private Label label4;
        private VCLibDateBox nmrInvalidDate;
        private Label label5;
        private DbcCheckBox chbAutoIncreased;
        private TabPage tabPage3;
        private DbcListView2 dlvFields;
        private Label label6;
        private DbcLinkBox2 pulImplOwner;
        private Label label7;
        private DbcBitCheckedListBox chkTables;
        private DbcCheckBox chkOnlyAutoIncreased;
        private TabPage tabPage4;
        private ExceptionConditions.ExceptionConditionForm lbeTables;

        public ProfileForm()
        {
            Singleton403.krk(this);
        }

        /// <summary>
        /// Casts Entity to the profile type. A different type throws InvalidCastException.
        /// </summary>
        private f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b CurrentProfile
        {
            get { return (f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b)this.Entity; }
        }

        /// <summary>
        /// Binds each control before it is registered. Only dlvFields is bound by the Text of a
        /// converted path, and the others take the field itself.
        /// </summary>
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(linkImpl, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__nedb247eb92c3b1ea4b4d0882);
            this.RegisterControl((Control)linkImpl);
            ControlUtils.SetBindableField(lbeOwner, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8);
            this.RegisterControl((Control)lbeOwner);
            ControlUtils.SetBindableField(panImpl, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n7b5c4216e487b5dc8ad3e39d);
            this.RegisterControl((Control)panImpl);
            ControlUtils.SetBindableField(panCmdSet, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.d38f61085cdb4a9abfded97a2b9d3099);
            this.RegisterControl((Control)panCmdSet);
            ControlUtils.SetBindableField(lbeTables, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.e01c34ebc53148bd95823874dbdb1210);
            this.RegisterControl((Control)lbeTables);
            ControlUtils.SetBindableField(txtExpression, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n46bbf4951b07e35deca6c0ad);
            this.RegisterControl((Control)txtExpression);
            ControlUtils.SetBindableField(nmrValidDate, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n276b9df60d3d8f948563f3eb);
            this.RegisterControl((Control)nmrValidDate);
            ControlUtils.SetBindableField(nmrInvalidDate, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n4745aef2aa606323f75c65e7);
            this.RegisterControl((Control)nmrInvalidDate);
            ControlUtils.SetBindableField(chbAutoIncreased, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.b127febd2ba3443bb2192cfa82392175);
            this.RegisterControl((Control)chbAutoIncreased);
            ControlUtils.SetBindableField(dlvFields, pv.goc(f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__naf85dd3b9013026932d44355).Text);
            this.RegisterControl((Control)dlvFields);
            ControlUtils.SetBindableField(pulImplOwner, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.fc200a6b9a5b4f098fbb5da1bfc4567b);
            this.RegisterControl((Control)pulImplOwner);
            ControlUtils.SetBindableField(chkTables, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n8448d0937e19ae43523b3594);
            this.RegisterControl((Control)chkTables);
            ControlUtils.SetBindableField(chkOnlyAutoIncreased, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n59e2981da5f4200fcc09f162);
            this.RegisterControl((Control)chkOnlyAutoIncreased);
        }

        /// <summary>
        /// Starts from the base helper's set and adds the owner path with one of its fields. It
        /// then attaches, under the owner's nested set, the text of a three-step path.
        /// </summary>
        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet result = ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);

            ColorBlindMode.gow(result, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8, 
                                    __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b.__n03ffa4ed06b777d601055df7 }));
            // The inner set holds one entry: the Text of a path from the field list through an
            // intermediate field back to the owner field.
            qb.goq(result.GetNested(f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8.Name), 
                                    new Attributes.AttributeSet { sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__naf85dd3b9013026932d44355, 
                                    d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977, f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8 }).Text });

            return result;
        }

        /// <summary>
        /// Runs a shared helper and then the same tab helper that OnRefreshTabs calls alone.
        /// </summary>
        public override void RefreshState()
        {
            Singleton315.jqj(this);
            Singleton403.ef500c29c6b24b26b9adbf899ee9deca(this);
        }

        private void OnFirstCommand(object sender, EventArgs e)
        {
            // Passes the entity and its "Exception" reference. The cast throws if the value is not
            // a ReferenceValue.
            bjk.kry(this.Entity, (VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("Exception"));
        }

        private void OnSecondCommand(object sender, EventArgs e)
        {
            // Same as above, for "DirectionException".
            bjk.krz(this.Entity, (VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("DirectionException"));
        }

        private void OnThirdCommand(object sender, EventArgs e)
        {
            // Same as above, for "ServicePermissions".
            bjk.ksa(this.Entity, (VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("ServicePermissions"));
        }

        private void OnRefreshTabs(object sender, EventArgs e)
        {
            Singleton403.ef500c29c6b24b26b9adbf899ee9deca(this);
        }

        /// <summary>
        /// Recomputes "EnableTaxes" whenever the owner changes, then lets chkOnlyAutoIncreased
        /// update.
        /// </summary>
        private void OnOwnerKindChanged(object sender, EventArgs e)
        {
            // The && chain stops before reading "LpuType" when there is no owner entity. It is
            // true only when the owner exists, the first check on "LpuType" fails and its integer
            // value is 2. A value of 1 or a missing owner gives false.
            this.Entity.Record.GetValue("EnableTaxes").Value = bjm.kse(this.Entity) != null && !amd.iph(bjm.kse(this.Entity).Record.GetValue("LpuType")) && TextRun.itu(bjm.kse(this.Entity).Record.GetValue("LpuType")) == 2;
            ListBulletStyle.ksi(chkOnlyAutoIncreased);
        }

        /// <summary>
        /// Does nothing while Entity is null. Otherwise bit 2 unlocks panImpl and bit 4 unlocks
        /// panCmdSet. For example, 6 unlocks both, 2 unlocks only panImpl, and 0 leaves both
        /// read-only.
        /// </summary>
        private void UpdateConditionPanels()
        {
            if (this.Entity != null)
            {
                panImpl.SetReadOnly((TextRun.itu(bjp.ksk(this.Entity)) & 2) == 0);
                panCmdSet.SetReadOnly((TextRun.itu(bjp.ksk(this.Entity)) & 4) == 0);
                // The panels are refreshed after their read-only flags are set, so the new state
                // is shown.
                panImpl.RefreshState();
                panCmdSet.RefreshState();
            }
        }

        /// <summary>
        /// Освобождение памяти
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            // Called whether disposing is true or false.
            Singleton316.jlb(this, disposing);
        }
    }
}
