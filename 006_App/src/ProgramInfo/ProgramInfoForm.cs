namespace ProgramInfo {
	using ProgramInfoRecord = Ides.Insurance.ProgramInfo;
	
    public partial class ProgramInfoForm: App.Base.DataFormBase
    {
		private System.ComponentModel.IContainer components;
        private GEst.UI.DbcLinkBox2 warrProgSearchComboBox;
        private System.Windows.Forms.Label warrantyProgramLabel;
        private System.Windows.Forms.Label premiumLabel;
        private GEst.UI.DbcLinkBox2 servGroupSearchComboBox;
        private System.Windows.Forms.Label servGroupLabel;

		private ProgramInfoRecord GetRecord()
		{
			return ((ProgramInfoRecord)(DataLayer.avn.jkq(this)));
		}

        public ProgramInfoForm()
		{
			DataLayer.Singleton331.jzf(this);
		}
		
        protected override void CustomInitControls()
        {
			DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(warrProgSearchComboBox, ProgramInfoRecord.__ne575aa7e8ef0b7f9c345096e);
			DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(warrProgSearchComboBox, DataLayer.px.gog());
			DataLayer.pz.gok(DataLayer.qa.goo(warrProgSearchComboBox), __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__nb42278f4214bea705298a5d2);
			DataLayer.pz.gok(DataLayer.qa.goo(warrProgSearchComboBox), __n7e64e1c26a1de6f43772bc8d.b1243eee7f73442181348f9dcf204ea4.__n8fa9e7f379cda1082b19e611);
			DataLayer.avq.jkw(this, warrProgSearchComboBox);
			DataLayer.awc.f526a94c9dc44f65bd555a414e559c39(dih, ProgramInfoRecord.__n0772346175a03aa879c59fc0);
			DataLayer.avq.jkw(this, dih);
			DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(servGroupSearchComboBox, ProgramInfoRecord.b1cac4499f4546d7b51f56a8b3b35b48);
			DataLayer.avq.jkw(this, servGroupSearchComboBox);
        }

        public override void RefreshState()
		{
			DataLayer.Singleton315.jqj(this);
		}

        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
			return DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
		}
		
		private void linkLabel_LinkClicked(System.Object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs f)
		{
			DataLayer.bbm.c1b9f645cf65417fbe1a0dba8e89ed9f(this);
		}

        protected override void Dispose(bool e)
        {
			if ((e && (components != null))) {
				DataLayer.Singleton046.f3617befba334435a465e52826d2a4e0(components);
			}
			DataLayer.Singleton316.jlb(this, e);
		}

		private void InitializeComponent()
		{
			this.warrProgSearchComboBox = DataLayer.azc.jsf();
			this.warrantyProgramLabel = DataLayer.afu.ibe();
			this.premiumLabel = DataLayer.afu.ibe();
			this.dih = DataLayer.awe.jmc();
			this.servGroupSearchComboBox = DataLayer.azc.jsf();
			this.servGroupLabel = DataLayer.afu.ibe();
			DataLayer.Singleton009.jli(this.errorProvider);
			DataLayer.Singleton096.gae(this);
			DataLayer.SlideCount.db747bdd4d1a485fa472f12a3b5abcca(this.warrProgSearchComboBox, null);
			DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(this.warrProgSearchComboBox, null);
			DataLayer.NoteMarker.grd(this.warrProgSearchComboBox, null);
			DataLayer.Singleton102.ggm(this.warrProgSearchComboBox, DataLayer.nm.ggk(124, 6));
			DataLayer.Singleton110.fvz(this.warrProgSearchComboBox, "WarrProgSearchComboBox");
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.warrProgSearchComboBox, DataLayer.la.fze(261, 21));
			DataLayer.Singleton108.ggz(this.warrProgSearchComboBox, 1);
			DataLayer.Singleton097.fyx(this.warrantyProgramLabel, true);
			DataLayer.Singleton102.ggm(this.warrantyProgramLabel, DataLayer.nm.ggk(1, 9));
			DataLayer.Singleton110.fvz(this.warrantyProgramLabel, "WarrantyProgramLabel");
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.warrantyProgramLabel, DataLayer.la.fze(105, 13));
			DataLayer.Singleton108.ggz(this.warrantyProgramLabel, 0);
			DataLayer.Singleton110.fvy(this.warrantyProgramLabel, "");
			DataLayer.Singleton097.fyx(this.premiumLabel, true);
			DataLayer.Singleton102.ggm(this.premiumLabel, DataLayer.nm.ggk(391, 9));
			DataLayer.Singleton110.fvz(this.premiumLabel, "label1");
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.premiumLabel, DataLayer.la.fze(47, 13));
			DataLayer.Singleton108.ggz(this.premiumLabel, 2);
			DataLayer.Singleton110.fvy(this.premiumLabel, "");
			DataLayer.Singleton404.e6524b227a5a441080ab7dce2462e731(this.dih, true);
			DataLayer.Singleton102.ggm(this.dih, DataLayer.nm.ggk(446, 6));
			DataLayer.LayoutGrid.jmi(this.dih, DataLayer.awg.jmf(new int[] {
				100,
				0,
				0,
				0}));
			DataLayer.LayoutGrid.ff89e093b9954762986ce110c6ac2966(this.dih, DataLayer.awg.jmf(new int[] {
				0,
				0,
				0,
				0}));
			DataLayer.Singleton110.fvz(this.dih, "InsurancePremiumNumBox");
			DataLayer.awi.jmk(this.dih, null);
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.dih, DataLayer.la.fze(100, 20));
			DataLayer.Singleton108.ggz(this.dih, 3);
			DataLayer.Singleton111.jol(this.servGroupSearchComboBox, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			DataLayer.SlideCount.db747bdd4d1a485fa472f12a3b5abcca(this.servGroupSearchComboBox, null);
			DataLayer.bbl.dce3e799982f4d88aaa52cc2fc5152a2(this.servGroupSearchComboBox, null);
			DataLayer.NoteMarker.grd(this.servGroupSearchComboBox, null);
			DataLayer.Singleton102.ggm(this.servGroupSearchComboBox, DataLayer.nm.ggk(124, 32));
			DataLayer.Singleton110.fvz(this.servGroupSearchComboBox, "ServGroupSearchComboBox");
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.servGroupSearchComboBox, DataLayer.la.fze(261, 21));
			DataLayer.Singleton108.ggz(this.servGroupSearchComboBox, 5);
			DataLayer.Singleton097.fyx(this.servGroupLabel, true);
			DataLayer.Singleton102.ggm(this.servGroupLabel, DataLayer.nm.ggk(48, 35));
			DataLayer.Singleton110.fvz(this.servGroupLabel, "label4");
			DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb(this.servGroupLabel, DataLayer.la.fze(72, 13));
			DataLayer.Singleton108.ggz(this.servGroupLabel, 4);
			DataLayer.Singleton110.fvy(this.servGroupLabel, "");
			DataLayer.Singleton089.c64a60484d214200b036a18fd7f96d72(this, System.Windows.Forms.AutoScaleMode.None);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.servGroupSearchComboBox);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.servGroupLabel);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.warrProgSearchComboBox);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.warrantyProgramLabel);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.premiumLabel);
			DataLayer.Singleton093.ftb(DataLayer.jf.fsy(this), this.dih);
			DataLayer.RulerStyle.jrn(this, GEst.UI.FetchMode.DBFETCH);
			DataLayer.ColumnHeaderMode.jrr(this, GEst.UI.SaveBehaviour.DefaultBehaviour);
			DataLayer.Singleton105.fxh(this, DataLayer.la.fze(561, 64));
			DataLayer.Singleton105.fxg(this, DataLayer.la.fze(561, 64));
			DataLayer.Singleton110.fwa(this, "ProgramInfoForm");
			DataLayer.Singleton105.fxi(this, DataLayer.la.fze(561, 64));
			DataLayer.Singleton009.jlj(this.errorProvider);
			DataLayer.Singleton097.fyz(this, false);
			DataLayer.Singleton096.fecc397921584077bea93b10bd6b0d0c(this);
		}
	}
}
