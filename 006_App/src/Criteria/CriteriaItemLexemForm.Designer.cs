using App.Base;

namespace Criteria
{
	public partial class CriteriaItemLexemForm : DataFormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;

        public CriteriaItemLexemForm()
        {
            DataLayer.PageNavigation.myt( this );
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if ( disposing && (components != null) ) {
                DataLayer.Singleton046.f3617befba334435a465e52826d2a4e0( components );
            }

            DataLayer.Singleton316.jlb( this , disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DataLayer.wk.heo( DataLayer.MapLayer.fpb( typeof( CriteriaItemLexemForm ).TypeHandle ) );
            this.groupBox1 = DataLayer.axo.jpc();
            this.tabControl1 = DataLayer.bef.kft();
            this.tabPage1 = DataLayer.beg.kfv();
            this.label4 = DataLayer.afu.ibe();
            this.beginDateBox = DataLayer.ayj.jqm();
            this.endDateBox = DataLayer.ayj.jqm();
            this.label5 = DataLayer.afu.ibe();
            this.label3 = DataLayer.afu.ibe();
            this.errorLinkBox = DataLayer.awd.jma();
            this.label1 = DataLayer.afu.ibe();
            this.errNameTextBox = DataLayer.avt.jld();
            this.makeCodeCheckBox = DataLayer.ayl.jqq();
            this.conditionFilterEditor = DataLayer.bev.kgz();
            DataLayer.Singleton009.jli( this.errorProvider );
            DataLayer.Singleton096.gag( this.groupBox1 );
            DataLayer.Singleton096.gag( this.tabControl1 );
            DataLayer.Singleton096.gag( this.tabPage1 );
            DataLayer.Singleton096.gae( this );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsx( this.groupBox1 ) , this.conditionFilterEditor );
            DataLayer.Singleton118.ftl( this.groupBox1 , System.Windows.Forms.DockStyle.Fill );
            DataLayer.Singleton102.ggm( this.groupBox1 , DataLayer.nm.ggk( 3 , 3 ) );
            DataLayer.Singleton110.fvz( this.groupBox1 , "groupBox1" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.groupBox1 , DataLayer.la.fze( 637 , 309 ) );
            DataLayer.Singleton108.ggz( this.groupBox1 , 2 );
            DataLayer.Singleton169.jrc( this.groupBox1 , false );
            DataLayer.Singleton110.fvy( this.groupBox1 , "" );
            DataLayer.Singleton111.jol( this.tabControl1 , ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsx( this.tabControl1 ) , this.tabPage1 );
            DataLayer.Singleton102.ggm( this.tabControl1 , DataLayer.nm.ggk( 13 , 93 ) );
            DataLayer.Singleton110.fvz( this.tabControl1 , "tabControl1" );
            DataLayer.Singleton231.a46e8deb3ada4e649cae8d9edeb2fc1c( this.tabControl1 , 0 );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.tabControl1 , DataLayer.la.fze( 651 , 341 ) );
            DataLayer.Singleton108.ggz( this.tabControl1 , 126 );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsx( this.tabPage1 ) , this.groupBox1 );
            DataLayer.Singleton234.kfy( this.tabPage1 , DataLayer.nm.ggk( 4 , 22 ) );
            DataLayer.Singleton110.fvz( this.tabPage1 , "tabPage1" );
            DataLayer.Singleton125.fti( this.tabPage1 , DataLayer.bej.kga( 3 ) );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.tabPage1 , DataLayer.la.fze( 643 , 315 ) );
            DataLayer.Singleton235.kgc( this.tabPage1 , 0 );
            DataLayer.Singleton110.fvy( this.tabPage1 , "" );
            DataLayer.Singleton233.kge( this.tabPage1 , true );
            DataLayer.Singleton111.jol( this.label4 , ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.Singleton097.fyx( this.label4 , true );
            DataLayer.Singleton102.ggm( this.label4 , DataLayer.nm.ggk( 263 , 72 ) );
            DataLayer.Singleton110.fvz( this.label4 , "label4" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.label4 , DataLayer.la.fze( 70 , 13 ) );
            DataLayer.Singleton108.ggz( this.label4 , 129 );
            DataLayer.Singleton110.fvy( this.label4 , "" );
            DataLayer.Singleton111.jol( this.beginDateBox , ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.aym.jqs( this.beginDateBox , null );
            DataLayer.BorderWeight.e6524b227a5a441080ab7dce2462e731( this.beginDateBox , false );
            DataLayer.BorderWeight.f9e9ee9255684dacadf6c89139b81c71( this.beginDateBox , true );
            DataLayer.Singleton102.ggm( this.beginDateBox , DataLayer.nm.ggk( 339 , 67 ) );
            DataLayer.Singleton110.fvz( this.beginDateBox , "beginDateBox" );
            DataLayer.ayo.jra( this.beginDateBox , null );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.beginDateBox , DataLayer.la.fze( 138 , 20 ) );
            DataLayer.Singleton108.ggz( this.beginDateBox , 130 );
            DataLayer.Singleton111.jol( this.endDateBox , ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.aym.jqs( this.endDateBox , null );
            DataLayer.BorderWeight.e6524b227a5a441080ab7dce2462e731( this.endDateBox , false );
            DataLayer.BorderWeight.f9e9ee9255684dacadf6c89139b81c71( this.endDateBox , true );
            DataLayer.Singleton102.ggm( this.endDateBox , DataLayer.nm.ggk( 526 , 67 ) );
            DataLayer.Singleton110.fvz( this.endDateBox , "endDateBox" );
            DataLayer.ayo.jra( this.endDateBox , null );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.endDateBox , DataLayer.la.fze( 138 , 20 ) );
            DataLayer.Singleton108.ggz( this.endDateBox , 132 );
            DataLayer.Singleton111.jol( this.label5 , ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.Singleton097.fyx( this.label5 , true );
            DataLayer.Singleton102.ggm( this.label5 , DataLayer.nm.ggk( 493 , 72 ) );
            DataLayer.Singleton110.fvz( this.label5 , "label5" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.label5 , DataLayer.la.fze( 19 , 13 ) );
            DataLayer.Singleton108.ggz( this.label5 , 131 );
            DataLayer.Singleton110.fvy( this.label5 , "" );
            DataLayer.Singleton097.fyx( this.label3 , true );
            DataLayer.Singleton102.ggm( this.label3 , DataLayer.nm.ggk( 13 , 15 ) );
            DataLayer.Singleton110.fvz( this.label3 , "label3" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.label3 , DataLayer.la.fze( 47 , 13 ) );
            DataLayer.Singleton108.ggz( this.label3 , 134 );
            DataLayer.Singleton110.fvy( this.label3 , "" );
            DataLayer.Singleton097.fzb( this.errorLinkBox , true );
            DataLayer.Singleton111.jol( this.errorLinkBox , ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.SlideOrientation.a9ba2974099944bab67467940e1f561a( this.errorLinkBox , "" );
            DataLayer.Singleton100.f6fec83de0bd4df78d3e4b79a29b007d( this.errorLinkBox , DataLayer.aem.hyf( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 204 ) ) ) );
            DataLayer.Singleton102.ggm( this.errorLinkBox , DataLayer.nm.ggk( 76 , 15 ) );
            DataLayer.Singleton110.fvz( this.errorLinkBox , "errorLinkBox" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.errorLinkBox , DataLayer.la.fze( 588 , 20 ) );
            DataLayer.Singleton108.ggz( this.errorLinkBox , 133 );
            DataLayer.Singleton097.fyx( this.label1 , true );
            DataLayer.Singleton102.ggm( this.label1 , DataLayer.nm.ggk( 13 , 41 ) );
            DataLayer.Singleton110.fvz( this.label1 , "label1" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.label1 , DataLayer.la.fze( 57 , 13 ) );
            DataLayer.Singleton108.ggz( this.label1 , 136 );
            DataLayer.Singleton110.fvy( this.label1 , "" );
            DataLayer.Singleton111.jol( this.errNameTextBox , ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right ) ) ) );
            DataLayer.Singleton102.ggm( this.errNameTextBox , DataLayer.nm.ggk( 76 , 41 ) );
            DataLayer.Singleton110.fvz( this.errNameTextBox , "errNameTextBox" );
            DataLayer.avw.jll( this.errNameTextBox , null );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.errNameTextBox , DataLayer.la.fze( 588 , 20 ) );
            DataLayer.Singleton108.ggz( this.errNameTextBox , 135 );
            DataLayer.Singleton097.fyx( this.makeCodeCheckBox , true );
            DataLayer.KeyboardLayout2.mmx( this.makeCodeCheckBox , true );
            DataLayer.Singleton102.ggm( this.makeCodeCheckBox , DataLayer.nm.ggk( 76 , 70 ) );
            DataLayer.Singleton110.fvz( this.makeCodeCheckBox , "makeCodeCheckBox" );
            DataLayer.ayt.jrk( this.makeCodeCheckBox , null );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.makeCodeCheckBox , DataLayer.la.fze( 135 , 17 ) );
            DataLayer.Singleton108.ggz( this.makeCodeCheckBox , 137 );
            DataLayer.Singleton110.fvy( this.makeCodeCheckBox , "" );
            DataLayer.Singleton051.gcz( this.makeCodeCheckBox , true );
            DataLayer.Singleton118.ftl( this.conditionFilterEditor , System.Windows.Forms.DockStyle.Fill );
            DataLayer.Singleton376.kgq( this.conditionFilterEditor , null );
            DataLayer.Singleton102.ggm( this.conditionFilterEditor , DataLayer.nm.ggk( 3 , 16 ) );
            DataLayer.Singleton110.fvz( this.conditionFilterEditor , "conditionFilterEditor" );
            DataLayer.bew.khb( this.conditionFilterEditor , null );
            DataLayer.Singleton402.khe( this.conditionFilterEditor , false );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.conditionFilterEditor , DataLayer.la.fze( 631 , 290 ) );
            DataLayer.Singleton108.ggz( this.conditionFilterEditor , 0 );
            DataLayer.Singleton088.jop( this , DataLayer.axj.jon( 6F , 13F ) );
            DataLayer.Singleton089.c64a60484d214200b036a18fd7f96d72( this , System.Windows.Forms.AutoScaleMode.Font );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.makeCodeCheckBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.label1 );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.errNameTextBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.label3 );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.errorLinkBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.endDateBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.label5 );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.beginDateBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.label4 );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.tabControl1 );
            DataLayer.Singleton110.fwa( this , "CriteriaItemLexemForm" );
            DataLayer.Singleton105.fxi( this , DataLayer.la.fze( 673 , 441 ) );
            DataLayer.Singleton009.jlj( this.errorProvider );
            DataLayer.Singleton097.fza( this.groupBox1 , false );
            DataLayer.Singleton097.fza( this.tabControl1 , false );
            DataLayer.Singleton097.fza( this.tabPage1 , false );
            DataLayer.Singleton097.fyz( this , false );
            DataLayer.Singleton096.fecc397921584077bea93b10bd6b0d0c( this );
        }

		#endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private GEst.UI.VCLibDateBox beginDateBox;
        private GEst.UI.VCLibDateBox endDateBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private GEst.UI.VCLibLinkBox errorLinkBox;
        private System.Windows.Forms.Label label1;
        private GEst.UI.DbcTextBox errNameTextBox;
        private GEst.UI.DbcCheckBox makeCodeCheckBox;
        private __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312 Item
        {
            get
            {
                return ( __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312 )this.DataItem;
            }
        }
        protected override void CustomInitControls()
        {
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39( this.errNameTextBox , f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n74c765377df469919523f9ed );
            DataLayer.avq.jkw( this , this.errNameTextBox );
            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39( this.errorLinkBox , __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__n3aa06e8da4edb4ff96daf3ba );
            DataLayer.SlideCount.eda1164144d146829d16db5c0604236c( this.errorLinkBox , DataLayer.pv.goc( bcdec569354d470a84d9537230b715a4.__n809353603ace4cb4b0705054.__n95d736132fc08d05851a05e4 ) );
            DataLayer.avq.jkw( this , this.errorLinkBox );
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39( this.beginDateBox , f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__na20f4ba61af46c3abb2dc049 );
            DataLayer.avq.jkw( this , this.beginDateBox );
            DataLayer.axy.f526a94c9dc44f65bd555a414e559c39( this.endDateBox , f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__nc673c9bb221749415bb7c153 );
            DataLayer.avq.jkw( this , this.endDateBox );
            DataLayer.axz.f526a94c9dc44f65bd555a414e559c39( this.makeCodeCheckBox , __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__n2f2b06e0d07b5d18b7574244 );
            DataLayer.avq.jkw( this , this.makeCodeCheckBox );
            DataLayer.beq.f526a94c9dc44f65bd555a414e559c39( this.conditionFilterEditor , __n9059631474303faef8f3d49d.f96bd7aa6850479c8b570bfeedada312.__nfa98489dfdc5963ffa92ab66 );
            DataLayer.Singleton376.kgq( this.conditionFilterEditor , DataLayer.ThemeAccent.gpj( DataLayer.cle.myq( DataLayer.cld.myo( DataLayer.cli.myx( DataLayer.clh.myv( this ) ) ) ) ) );
            DataLayer.avq.jkw( this , this.conditionFilterEditor );
        }
        public override AttributeSet GetRequiredAttributes( AttributeContext context )
        {
            AttributeSet attributes = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b( this , context );
            DataLayer.ColorBlindMode.gow( attributes , DataLayer.sr.guv( new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] {
                f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n5bb721468bd848241f07c1ea 
, __nbd270d83fe150f50036e127a.__n6765278388cdd3143ca3891a.__n8d6ecefaf0e5c4c06aa5d3f5
                 } ) );
            DataLayer.ColorBlindMode.gow( attributes , DataLayer.sr.guv( new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] {
                f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n5bb721468bd848241f07c1ea 
, __nbd270d83fe150f50036e127a.__n6765278388cdd3143ca3891a.c43e604f4d2d409d97a60ae9cbd9e929
                 } ) );
            return attributes;
        }
    }
}
