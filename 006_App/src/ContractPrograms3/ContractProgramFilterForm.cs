/*
 * An edit form for one contract-program entity. CustomInitControls binds dtz, the
 * exception-condition subform, programLinkBox and due to entity fields. RefreshState locks stored
 * entities and keeps their program choice fixed. OnProgramLinkBoxFilter rebuilds the lookup filter
 * of programLinkBox from the entity's "Agreement" reference. OnSelectedProgramChanged copies a
 * WorkPercent value into the entity's TariffPercent and then passes due to
 * DataLayer.HistogramBins.jyy.
 */
using GEst.UI;

namespace ContractPrograms3
{
    public partial class ContractProgramFilterForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private GEst.UI.DbcLinkBox2 programLinkBox;

        private ExceptionConditions.ExceptionConditionForm exceptionConditionForm;

        private System.Windows.Forms.Label label3;

        /// <summary>
        /// The cast returns null for a null Entity and throws InvalidCastException when Entity is
        /// of another type.
        /// </summary>
        private d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 CurrentProgram
        {
            get
            {
                return (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3)this.Entity;
            }
        }

        public ContractProgramFilterForm()
        {
            DataLayer.InkStyle.kwf(this);
        }

        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(this.dtz, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__ne2ca4ab658d89aa0cb27bc59);
            // Maximum comes from DataLayer.bbd.jyn applied to int.MaxValue, not from int.MaxValue
            // directly.
            this.dtz.Maximum = DataLayer.bbd.jyn(int.MaxValue);
            this.RegisterControl((System.Windows.Forms.Control)this.dtz);
            ControlUtils.SetBindableField(this.exceptionConditionForm, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341);
            this.RegisterControl((System.Windows.Forms.Control)this.exceptionConditionForm);
            // The link box is bound through the Text of the path that pv.goc builds from the
            // program field, not through the field itself.
            ControlUtils.SetBindableField(this.programLinkBox, DataLayer.pv.goc(d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c).Text);
            this.programLinkBox.Caption = "Filter UI";
            this.RegisterControl((System.Windows.Forms.Control)this.programLinkBox);
            ControlUtils.SetBindableField(this.due, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n17bef6b8a6d3be941fa8ea5f);
            this.RegisterControl((System.Windows.Forms.Control)this.due);
        }
        
        /// <summary>
        /// The entity is tested twice, so the lock comes before the jqj call and the disabling of
        /// programLinkBox comes after it. For a stored entity, that last assignment decides the
        /// link box's Enabled state, whatever jqj set. A new entity gets neither change here.
        /// </summary>
        public override void RefreshState()
        {
            if (!this.Entity.IsNew())
            {
                this.SetReadOnly(true);
            }
            DataLayer.Singleton315.jqj(this);
            if (!this.Entity.IsNew())
            {
                this.programLinkBox.Enabled = false;
            }
        }

        /// <summary>
        /// The set from ayi is passed to gow three times, each time with a path that sr.guv builds
        /// from a chain of fields. The chains are three, four and three fields long, and the same
        /// set object is returned.
        /// </summary>
        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet f = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n6bf26d32c9bdb4ca1b53176e, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n46540b06bd3efa3db32464f9, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.d24a26e11aeb4d909902279301277078, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611 }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611 }));
            return f;
        }

        /// <summary>
        /// Without an entity, nothing is built and the link box keeps whatever Filter it already
        /// had.
        /// </summary>
        private void OnProgramLinkBoxFilter(object e, System.EventArgs f)
        {
            if ((object)this.Entity != null)
            {
                __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96 excluded = new __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96();
                // The foreach is written out by hand: the try/finally disposes the enumerator even
                // when the cast below throws on an element that is not a program.
                System.Collections.Generic.IEnumerator<global::VCLib.Entities.EntityData> enumerator = DataLayer.blp.kwk(((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("Agreement")).Entity).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 program = (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3)(object)enumerator.Current;
                        // The entity being edited is skipped, so only the other programs returned
                        // for the same agreement are collected. With ?. on the next line, ToGuid
                        // receives null when kvq returns null.
                        if (!Equals(program, this.Entity))
                        {
                            excluded.Add(new VCLib.Expressions.ConstantExpression((object)Identifiers.IdValue.ToGuid(DataLayer.blh.kvq(program)?.Key)));
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                // The conditions are added to one DataSession in this order: the agreement
                // equality, the insurance-company equality, the negated lexem, then the key list.
                __nd72f9f271c62ce3d45b0acab.DataSession filter = new GEst.Expression.DataSession();
                filter.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.bd78b1f183dd438f84dd4a13162bccf9 }), DataLayer.rq.gsv(DataLayer.alj.inp(((VCLib.Entities.ReferenceValue)this.Entity.Record.GetValue("Agreement")).Entity), null)));
                // Only non-administrators get the extra equality with the current insurance
                // company, so an administrator's lookup is not limited by company.
                if (!VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser))
                {
                    filter.Add(GEst.Expression.Expression.Equal(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.__nfa38dfe776e9189ed633b311 }), DataLayer.rq.gsv(VCLib.Client.ClientContext.GetCurrentInsuranceCompany(), null)));
                }
                __nf81204200b9c287e73c95d6f.LexemBuilder lexem = new VCLib.Expressions.LexemBuilder();
                // The lexem has Negate set and Source "IDES.CONTRACT_PROGRAM", with its Path built
                // by pv.goc from one field.
                lexem.Negate = true;
                lexem.Source = "IDES.CONTRACT_PROGRAM";
                lexem.Path = DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n39afa79d1824ba72d7a5bfcb);
                filter.Add(lexem);
                // The NotIn condition is added only when at least one other program was found. If
                // the agreement returns only this entity, the filter has no key list.
                if (excluded.Count > 0)
                {
                    filter.Add(DataLayer.blr.kwo(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5, excluded, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.NotIn, true));
                }
                // The finished filter replaces the link box's previous Filter as a whole.
                this.programLinkBox.Filter = filter;
            }
        }

        /// <summary>
        /// Nothing happens when kvq returns null for the entity. Otherwise, the source of
        /// WorkPercent is the referenced ContractProgram when that reference is set, and the kvq
        /// result itself when it is empty. Either value goes through amf.ipm before it is stored in
        /// TariffPercent, and due is then handed to jyy.
        /// </summary>
        private void OnSelectedProgramChanged(object e, System.EventArgs f)
        {
            if ((object)DataLayer.blh.kvq(this.Entity) != null)
            {
                if ((object)((VCLib.Entities.ReferenceValue)DataLayer.blh.kvq(this.Entity).Record.GetValue("ContractProgram")).Entity != null)
                {
                    this.Entity.Record.GetValue("TariffPercent").Value = DataLayer.amf.ipm(((VCLib.Entities.ReferenceValue)DataLayer.blh.kvq(this.Entity).Record.GetValue("ContractProgram")).Entity.Record.GetValue("WorkPercent").Value);
                }
                else
                {
                    this.Entity.Record.GetValue("TariffPercent").Value = DataLayer.amf.ipm(DataLayer.blh.kvq(this.Entity).Record.GetValue("WorkPercent").Value);
                }
                DataLayer.HistogramBins.jyy(this.due);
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
