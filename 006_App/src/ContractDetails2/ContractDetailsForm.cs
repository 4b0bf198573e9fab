using GEst.UI;

namespace ContractDetails2
{
    public class ContractDetailsForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label numberLabel;

        private GEst.UI.VCLibDateBox contractDateBox;

        private System.Windows.Forms.Label contractDateLabel;

        private GEst.UI.DbcTextBox numberTextBox;

        private GEst.UI.VCLibDateBox validThroughDateBox;

        private System.Windows.Forms.Label issueDateLabel;

        private System.Windows.Forms.Label validThroughLabel;

        private GEst.UI.VCLibDateBox issueDateBox;

        private __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c Contract
        {
            get
            {
                return (__n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c)DataLayer.avn.jkq(this);
            }
        }

        public ContractDetailsForm()
        {
            DataLayer.Singleton414.e1e631e638914e89953b62024bf792c8(this);
        }

        protected override void CustomInitControls()
        {
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39(this.numberTextBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n231df1486796ddce66ebccc5);
            DataLayer.avq.jkw(this, this.numberTextBox);
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(this.issueDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n652c0883e50f5e6e3d3e7856);
            DataLayer.avq.jkw(this, this.issueDateBox);
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(this.validThroughDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.b0950c69d91543829ab608744e17fb96);
            DataLayer.avq.jkw(this, this.validThroughDateBox);
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39(this.contractDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.ec64c80f48404eaca7733355e7728308);
            DataLayer.avq.jkw(this, this.contractDateBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                DataLayer.Singleton046.f3617befba334435a465e52826d2a4e0(components);
            }
            DataLayer.Singleton316.jlb(this, disposing);
        }

        private void InitializeComponent()
        {
            this.numberLabel = DataLayer.afu.ibe();
            this.contractDateBox = DataLayer.ayj.jqm();
            this.contractDateLabel = DataLayer.afu.ibe();
            this.numberTextBox = DataLayer.avt.jld();
            this.validThroughDateBox = DataLayer.ayj.jqm();
            this.issueDateLabel = DataLayer.afu.ibe();
            this.validThroughLabel = DataLayer.afu.ibe();
            this.issueDateBox = DataLayer.ayj.jqm();
            DataLayer.Singleton009.jli(((GEst.UI.BaseDataForm)(this)).errorProvider);
            DataLayer.Singleton096.gae(this);
            DataLayer.Singleton097.fyx(this.numberLabel, true);
            DataLayer.Singleton102.ggm(this.numberLabel, DataLayer.nm.ggk(-1, 9));
            DataLayer.Singleton110.fvz(this.numberLabel, "NumberLabel");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.numberLabel, DataLayer.la.fze(41, 13));
            DataLayer.Singleton108.ggz(this.numberLabel, 0);
            DataLayer.Singleton110.fvy(this.numberLabel, "");
            DataLayer.BorderWeight.f9e9ee9255684dacadf6c89139b81c71(this.contractDateBox, true);
            DataLayer.Singleton102.ggm(this.contractDateBox, DataLayer.nm.ggk(375, 6));
            DataLayer.Singleton110.fvz(this.contractDateBox, "ContractDateIDESDateBox3");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.contractDateBox, DataLayer.la.fze(180, 20));
            DataLayer.Singleton108.ggz(this.contractDateBox, 3);
            DataLayer.Singleton097.fyx(this.contractDateLabel, true);
            DataLayer.Singleton102.ggm(this.contractDateLabel, DataLayer.nm.ggk(272, 9));
            DataLayer.Singleton110.fvz(this.contractDateLabel, "ContractDateLabel");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.contractDateLabel, DataLayer.la.fze(97, 13));
            DataLayer.Singleton108.ggz(this.contractDateLabel, 2);
            DataLayer.Singleton110.fvy(this.contractDateLabel, "");
            DataLayer.Singleton102.ggm(this.numberTextBox, DataLayer.nm.ggk(80, 6));
            DataLayer.Singleton110.fvz(this.numberTextBox, "NumberDbcTextBox");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.numberTextBox, DataLayer.la.fze(180, 20));
            DataLayer.Singleton108.ggz(this.numberTextBox, 1);
            DataLayer.BorderWeight.f9e9ee9255684dacadf6c89139b81c71(this.validThroughDateBox, true);
            DataLayer.Singleton102.ggm(this.validThroughDateBox, DataLayer.nm.ggk(375, 32));
            DataLayer.Singleton110.fvz(this.validThroughDateBox, "ValidThroughIDESDateBox3");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.validThroughDateBox, DataLayer.la.fze(180, 20));
            DataLayer.Singleton108.ggz(this.validThroughDateBox, 7);
            DataLayer.Singleton097.fyx(this.issueDateLabel, true);
            DataLayer.Singleton102.ggm(this.issueDateLabel, DataLayer.nm.ggk(-1, 34));
            DataLayer.Singleton110.fvz(this.issueDateLabel, "IssueDateLabel");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.issueDateLabel, DataLayer.la.fze(71, 13));
            DataLayer.Singleton108.ggz(this.issueDateLabel, 4);
            DataLayer.Singleton110.fvy(this.issueDateLabel, "");
            DataLayer.Singleton097.fyx(this.validThroughLabel, true);
            DataLayer.Singleton102.ggm(this.validThroughLabel, DataLayer.nm.ggk(272, 34));
            DataLayer.Singleton110.fvz(this.validThroughLabel, "ValidThroughLabel");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.validThroughLabel, DataLayer.la.fze(70, 13));
            DataLayer.Singleton108.ggz(this.validThroughLabel, 6);
            DataLayer.Singleton110.fvy(this.validThroughLabel, "");
            DataLayer.BorderWeight.f9e9ee9255684dacadf6c89139b81c71(this.issueDateBox, true);
            DataLayer.Singleton102.ggm(this.issueDateBox, DataLayer.nm.ggk(80, 32));
            DataLayer.Singleton110.fvz(this.issueDateBox, "IssueDateIDESDateBox3");
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.issueDateBox, DataLayer.la.fze(180, 20));
            DataLayer.Singleton108.ggz(this.issueDateBox, 5);
            DataLayer.Singleton089.c64a60484d214200b036a18fd7f96d72(this, System.Windows.Forms.AutoScaleMode.None);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.numberLabel);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.contractDateBox);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.contractDateLabel);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.numberTextBox);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.validThroughDateBox);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.issueDateLabel);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.validThroughLabel);
            DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.issueDateBox);
            DataLayer.RulerStyle.jrn(this, GEst.UI.FetchMode.Reload);
            DataLayer.ColumnHeaderMode.jrr(this, GEst.UI.SaveBehaviour.AllowNew);
            DataLayer.Singleton110.fwa(this, "ContractForm");
            DataLayer.Singleton105.fxi(this, DataLayer.la.fze(562, 58));
            DataLayer.Singleton009.jlj(((GEst.UI.BaseDataForm)(this)).errorProvider);
            DataLayer.Singleton097.fyz(this, false);
            DataLayer.Singleton096.fecc397921584077bea93b10bd6b0d0c(this);
        }
    }
}
