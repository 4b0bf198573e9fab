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

        private d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 CurrentProgram
        {
            get
            {
                return (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3)DataLayer.avn.jkq(this);
            }
        }

        public ContractProgramFilterForm()
        {
            DataLayer.InkStyle.kwf(this);
        }

        protected override void CustomInitControls()
        {
            DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(this.dtz, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__ne2ca4ab658d89aa0cb27bc59);
            DataLayer.LayoutGrid.jmi(this.dtz, DataLayer.bbd.jyn(int.MaxValue));
            DataLayer.avq.jkw(this, this.dtz);
            DataLayer.bjg.f526a94c9dc44f65bd555a414e559c39(this.exceptionConditionForm, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.addb8c3704644ef7908bac3cb3742341);
            DataLayer.avq.jkw(this, this.exceptionConditionForm);
            DataLayer.RowBanding.kca(this.programLinkBox, DataLayer.pv.goc(d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c));
            DataLayer.ScrollPosition.d6cb149eb2da48bd9aa50433a4ce2f16(this.programLinkBox, "Filter UI");
            DataLayer.avq.jkw(this, this.programLinkBox);
            DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(this.due, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n17bef6b8a6d3be941fa8ea5f);
            DataLayer.avq.jkw(this, this.due);
        }
        
        public override void RefreshState()
        {
            if (!DataLayer.wa.hdo(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)))
            {
                DataLayer.ColorScheme.hek(this, true);
            }
            DataLayer.Singleton315.jqj(this);
            if (!DataLayer.wa.hdo(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)))
            {
                this.programLinkBox.Enabled = false;
            }
        }

        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            __n799251cb9052bd1c2a4a0346.AttributeSet f = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n6bf26d32c9bdb4ca1b53176e, __nc559df66f0621fe5fa39d1ef.__ne8ecc851a4e1c17127dfb915.__n46540b06bd3efa3db32464f9, d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.d24a26e11aeb4d909902279301277078, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611 }));
            DataLayer.ColorBlindMode.gow(f, DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3.__n203e7b81e84f994d1f2c657c, __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a, __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611 }));
            return f;
        }

        private void OnProgramLinkBoxFilter(object e, System.EventArgs f)
        {
            if ((object)DataLayer.bln.a0f680e662204e728f09995cb4193590(this) != null)
            {
                __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96 excluded = DataLayer.azh.jsy();
                System.Collections.Generic.IEnumerator<global::VCLib.Entities.EntityData> enumerator = DataLayer.blp.kwk(DataLayer.blo.kwi(DataLayer.bln.a0f680e662204e728f09995cb4193590(this))).GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3 program = (d9a1936064cf477c9d9120ddc21ba47f.__na514fc2a0f19c82ac6685fa3)(object)enumerator.Current;
                        if (!Equals(program, DataLayer.bln.a0f680e662204e728f09995cb4193590(this)))
                        {
                            DataLayer.rs.gsz(excluded, DataLayer.qk.gpm((object)DataLayer.akg.ilc(DataLayer.amv.irc(DataLayer.blh.kvq(program)))));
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
                __nd72f9f271c62ce3d45b0acab.DataSession filter = DataLayer.rn.gsp();
                DataLayer.rp.gst(filter, DataLayer.ql.gpo(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.bd78b1f183dd438f84dd4a13162bccf9 }), DataLayer.rq.gsv(DataLayer.alj.inp(DataLayer.blo.kwi(DataLayer.bln.a0f680e662204e728f09995cb4193590(this))), null)));
                if (!DataLayer.xq.hhq())
                {
                    DataLayer.rp.gst(filter, DataLayer.ql.gpo(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.eb9307627f2e436683dbb3d17a86df07, __na535f75d02a70d004da02477.LexemCodes.__nfa38dfe776e9189ed633b311 }), DataLayer.rq.gsv(DataLayer.agj.icc(), null)));
                }
                __nf81204200b9c287e73c95d6f.LexemBuilder lexem = DataLayer.qx.gqs();
                DataLayer.PreviewQuality.gqy(lexem, true);
                DataLayer.Singleton344.gqu(lexem, "IDES.CONTRACT_PROGRAM");
                DataLayer.qz.gqw(lexem, DataLayer.pv.goc(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n39afa79d1824ba72d7a5bfcb));
                DataLayer.rp.gst(filter, lexem);
                if (excluded.Count > 0)
                {
                    DataLayer.rp.gst(filter, DataLayer.blr.kwo(__n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n76f6aded994694705ca74ab5, excluded, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.NotIn, true));
                }
                DataLayer.NoteMarker.grd(this.programLinkBox, filter);
            }
        }

        private void OnSelectedProgramChanged(object e, System.EventArgs f)
        {
            if ((object)DataLayer.blh.kvq(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)) != null)
            {
                if ((object)DataLayer.bls.kwq(DataLayer.blh.kvq(DataLayer.bln.a0f680e662204e728f09995cb4193590(this))) != null)
                {
                    DataLayer.Singleton345.ipo(DataLayer.blt.kws(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)), DataLayer.amf.ipm(DataLayer.blv.kwy(DataLayer.blu.kwu(DataLayer.bls.kwq(DataLayer.blh.kvq(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)))))));
                }
                else
                {
                    DataLayer.Singleton345.ipo(DataLayer.blt.kws(DataLayer.bln.a0f680e662204e728f09995cb4193590(this)), DataLayer.amf.ipm(DataLayer.blv.kwy(DataLayer.blu.kwu(DataLayer.blh.kvq(DataLayer.bln.a0f680e662204e728f09995cb4193590(this))))));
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DataLayer.Singleton316.jlb(this, disposing);
        }
    }
}
