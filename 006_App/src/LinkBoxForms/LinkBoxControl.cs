/*
 * A data form control that binds a link box and a second control to fields of the form's entity
 * and rebuilds the link box filter from values reached through that entity. CustomInitControls
 * binds each control to its field and registers it. GetRequiredAttributes returns an attribute set
 * extended with several field paths. RefreshLinkText reads a chain of related values from the
 * current Entity and replaces linkBox.Filter only when all of them are present. Dispose releases
 * the designer container before calling Singleton316.jlb.
 */
using System;
using App.Base;
using DataLayer;

namespace LinkBoxForms {
    public partial class LinkBoxControl : DataFormBase
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Link box bound to a record field; its Filter is replaced each time RefreshLinkText
        /// completes its checks.
        /// </summary>
        private GEst.UI.DbcLinkBox2 linkBox;

        /// <summary>
        /// Typed view of the base Entity; Entity must hold a RecordFields value for this cast to
        /// succeed.
        /// </summary>
        private fc3d8eb7b61c41b583fdaa1027ada889.RecordFields GetRecordFields() { return (fc3d8eb7b61c41b583fdaa1027ada889.RecordFields)this.Entity; }

        public LinkBoxControl()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            Singleton397.mbq(this);
        }

        #region CustomDictionaryControl 接口实现

        /// <summary>
        /// 初始化控件布局
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is bound to its field and then registered; between those two steps the
            // link box also receives two expression paths.
            GEst.UI.ControlUtils.SetBindableField(linkBox, fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.cf3dbbb5577a451896f5dcc51448a121);
            ProgressBarStyle.f04f622362654d34b580fb77eeeaa715(linkBox, new GEst.Expression.Path[]{
                pv.goc(__n88e24e69242c0a6ee16d769a.AssignPersonModel.__n69326ad0dc1a79b9f6cc75df),
                pv.goc(__n88e24e69242c0a6ee16d769a.AssignPersonModel.__n4d295b6be06b688733d3805c)});
            this.RegisterControl((System.Windows.Forms.Control)linkBox);
            GEst.UI.ControlUtils.SetBindableField(f8028823d1de432b9b0dfaa19d8b4767, fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.f0cd68c057ea4ba1bda7fcf7809aa574);
            this.RegisterControl((System.Windows.Forms.Control)f8028823d1de432b9b0dfaa19d8b4767);
        }

        public override __n799251cb9052bd1c2a4a0346.AttributeSet GetRequiredAttributes(__n1a68225687350a0b83e0f256.AttributeContext e)
        {
            // Starts from the set produced for this form and context, then each call below adds
            // one field path built from the listed names, in the order given.
            __n799251cb9052bd1c2a4a0346.AttributeSet attributes = ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.cf3dbbb5577a451896f5dcc51448a121,
            __n88e24e69242c0a6ee16d769a.AssignPersonModel.__nd07e5c0de3927d9d76ebedde}));
            // The remaining five paths all begin at the same record field and differ in the steps
            // after it; two pairs share their second step and differ only in the last.
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__n9a1230aaab014c876d372d6b,
            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002.__n014efaef7069f5842d745977,
                f116f740fde04d8f8bc8c5b2e8b91e12.__nde2c049a07082006d6b33b3b.__n6cb90dda6c2a3883dd0a7fc8}));
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.f136fd67c3e9414dbe93fcc77b23babc}));
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10,
            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.b60e69777f474dc28c775ba22b74b650}));
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.f2fc55a99d874c8d8c2339c607e89f10,
            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91.__n22f676792d9c23c3e3658c04}));
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.fa1fd8232dcd4fc7a87afe427790f78a}));
            ColorBlindMode.gow(attributes, sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[]{fc3d8eb7b61c41b583fdaa1027ada889.RecordFields.__n77440b75d840c711068b2783,
            cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames.__nfd5b210f9c332ff3969c21b0,
            __n023560442122fafc227979b4.__n807d73453e0fac92c7a8ed6b.__n12f80c2eb032f882b07165b3}));
            return attributes;
        }

        #endregion CustomDictionaryControl 接口实现

        /// <summary>
        /// Uses the event-handler signature, but sender and e are not read.
        /// </summary>
        private void RefreshLinkText(object sender, System.EventArgs e)
        {
            // The checks short-circuit, so later lookups are skipped once one yields null. If any
            // value is missing, the method returns and leaves the current Filter unchanged rather
            // than clearing it.
            if (caj.mbu(this.Entity) == null ||
                byz.lzb(caj.mbu(this.Entity)) == null ||
                bza.lze(caj.mbu(this.Entity)) == null ||
                ala.imt(arw.jcz(bza.lze(caj.mbu(this.Entity)))) == null ||
                byy.lyy(caj.mbu(this.Entity)) == null ||
                bzj.lzu(caj.mbu(this.Entity)) == null)
            {
                return;
            }

            // tc can still be null here, because the guard above checked byz.lzb, not byz.lzc.
            d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002 tc = byz.lzc(caj.mbu(this.Entity));
            __ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b s
                = (tc == null) ? (__ne1af2be30c9db8a407863250.__n7041fad43f2a1427a15e4d8b)null
            : bjm.kse(bzv.mau(tc));
            // When tc is null, or the value derived from it is null, s falls back to the bzj.lzu
            // value that the guard already required to be non-null.
            if (s == null)
            {
                s = bzj.lzu(caj.mbu(this.Entity));
            }

            __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 se = byy.lyy(caj.mbu(this.Entity));
            __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4 ss = blu.kwu(bza.lze(caj.mbu(this.Entity)));
            // The filter is rebuilt from s, se, ss and one more value taken from the same bza.lze
            // result, with the last two arguments fixed as false and null.
            linkBox.Filter = cad.mbj
            (s, se, ss,
                     cac.mbh(bza.lze(caj.mbu(this.Entity))),
                     false, null
                     );
        }

        protected override void Dispose(bool e)
        {
            // Components are disposed only when e is true, which is an explicit dispose rather
            // than finalization. Singleton316.jlb runs in both cases, after the container is
            // released.
            if (e)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            Singleton316.jlb(this, e);
        }

    }
}
