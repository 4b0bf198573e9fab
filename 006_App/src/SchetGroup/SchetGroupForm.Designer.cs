using App.Base;

namespace SchetGroup
{
	public class SchetGroupForm : DataFormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        public SchetGroupForm()
        {
            DataLayer.ZoomPreset.myz( this );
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
            DataLayer.wk.heo( DataLayer.MapLayer.fpb( typeof( SchetGroupForm ).TypeHandle ) );
            this.NameLabel = DataLayer.afu.ibe();
            this.ParentIDLabel = DataLayer.afu.ibe();
            this.NameDbcTextBox = DataLayer.avt.jld();
            this.ParentIDVCLibLinkBox = DataLayer.awd.jma();
            DataLayer.Singleton009.jli( this.errorProvider );
            DataLayer.Singleton096.gae( this );
            DataLayer.Singleton097.fyx( this.NameLabel , true );
            DataLayer.Singleton102.ggm( this.NameLabel , DataLayer.nm.ggk( 12 , 10 ) );
            DataLayer.Singleton110.fvz( this.NameLabel , "NameLabel" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.NameLabel , DataLayer.la.fze( 86 , 13 ) );
            DataLayer.Singleton108.ggz( this.NameLabel , 0 );
            DataLayer.Singleton110.fvy( this.NameLabel , "" );
            DataLayer.Singleton097.fyx( this.ParentIDLabel , true );
            DataLayer.Singleton102.ggm( this.ParentIDLabel , DataLayer.nm.ggk( 12 , 36 ) );
            DataLayer.Singleton110.fvz( this.ParentIDLabel , "ParentIDLabel" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.ParentIDLabel , DataLayer.la.fze( 137 , 13 ) );
            DataLayer.Singleton108.ggz( this.ParentIDLabel , 8 );
            DataLayer.Singleton110.fvy( this.ParentIDLabel , "" );
            DataLayer.Singleton102.ggm( this.NameDbcTextBox , DataLayer.nm.ggk( 240 , 10 ) );
            DataLayer.Singleton110.fvz( this.NameDbcTextBox , "NameDbcTextBox" );
            DataLayer.avw.jll( this.NameDbcTextBox , null );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.NameDbcTextBox , DataLayer.la.fze( 224 , 20 ) );
            DataLayer.Singleton108.ggz( this.NameDbcTextBox , 1 );
            DataLayer.Singleton097.fzb( this.ParentIDVCLibLinkBox , true );
            DataLayer.SlideOrientation.a9ba2974099944bab67467940e1f561a( this.ParentIDVCLibLinkBox , "" );
            DataLayer.Singleton100.f6fec83de0bd4df78d3e4b79a29b007d( this.ParentIDVCLibLinkBox , DataLayer.aem.hyf( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 204 ) ) ) );
            DataLayer.Singleton102.ggm( this.ParentIDVCLibLinkBox , DataLayer.nm.ggk( 240 , 36 ) );
            DataLayer.Singleton110.fvz( this.ParentIDVCLibLinkBox , "ParentIDVCLibLinkBox" );
            DataLayer.Singleton105.d31db0c82e4747adbee2ff4ea3d086cb( this.ParentIDVCLibLinkBox , DataLayer.la.fze( 224 , 20 ) );
            DataLayer.Singleton108.ggz( this.ParentIDVCLibLinkBox , 9 );
            DataLayer.Singleton089.c64a60484d214200b036a18fd7f96d72( this , System.Windows.Forms.AutoScaleMode.None );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.NameLabel );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.NameDbcTextBox );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.ParentIDLabel );
            DataLayer.Singleton093.ftb( DataLayer.jf.fsy( this ) , this.ParentIDVCLibLinkBox );
            DataLayer.RulerStyle.jrn( this , default( GEst.UI.FetchMode ) );
            DataLayer.ColumnHeaderMode.jrr( this , default( GEst.UI.SaveBehaviour ) );
            DataLayer.Singleton105.fxh( this , DataLayer.la.fze( 471 , 62 ) );
            DataLayer.Singleton105.fxg( this , DataLayer.la.fze( 471 , 62 ) );
            DataLayer.Singleton110.fwa( this , "SchetGroupForm" );
            DataLayer.Singleton105.fxi( this , DataLayer.la.fze( 471 , 62 ) );
            DataLayer.Singleton009.jlj( this.errorProvider );
            DataLayer.Singleton097.fyz( this , false );
            DataLayer.Singleton096.fecc397921584077bea93b10bd6b0d0c( this );
		}

		#endregion
		private System.Windows.Forms.Label NameLabel;

        private System.Windows.Forms.Label ParentIDLabel;
        private GEst.UI.DbcTextBox NameDbcTextBox;
        private GEst.UI.VCLibLinkBox ParentIDVCLibLinkBox;
        protected override void CustomInitControls()
        {
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39( this.NameDbcTextBox , __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n8b7cd722341c7006fa175156 );
            DataLayer.avq.jkw( this , this.NameDbcTextBox );
            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39( this.ParentIDVCLibLinkBox , __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.__n13c8a63c585dccea7968a9f8 );
            DataLayer.SlideCount.eda1164144d146829d16db5c0604236c( this.ParentIDVCLibLinkBox , DataLayer.pv.goc( __nfd6db3ca2958c7bbf1f78f7d.__nf2ae4ce511e3d53456748325.e20878a8eaa24991aab3c76475361e93 ) );
            DataLayer.avq.jkw( this , this.ParentIDVCLibLinkBox );
        }
	}
}
