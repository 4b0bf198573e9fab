namespace PathEditing
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Base;
    using GEst.Expression;
    using GEst.UI;
    using __n74016d9cccc6476c145911ff;
    using __nf1b5985766396ef7c647d4b5;

    public partial class PathEditorForm : DataFormBase
    {
        private IContainer components;
        private VCLibLinkBox movementInitiationEntityVCLibLinkBox;
        private DbcListView2 movementInitiationEntitysVCLibListView;
        private DbcTextBox nameDbcTextBox;
        private DbcTextBox valueDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DbcTextBox movementDescriptionDbcTextBox;
        private System.Windows.Forms.Label label4;

        private ControlResources CurrentEntity => (ControlResources)(object)DataLayer.avn.jkq(this);

        public PathEditorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DataLayer.awb.f526a94c9dc44f65bd555a414e559c39(movementInitiationEntityVCLibLinkBox, ControlResources.__n27a7716fb80859e72fcdd323);
            DataLayer.avq.jkw(this, movementInitiationEntityVCLibLinkBox);
            DataLayer.CommandPriority.kgi(movementInitiationEntitysVCLibListView, DataLayer.pv.goc(ControlResources.__neab329197becd59a0fdfda6e));
            DataLayer.Singleton197.kvb(movementInitiationEntitysVCLibListView, null);
            DataLayer.avq.jkw(this, movementInitiationEntitysVCLibListView);
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39(nameDbcTextBox, ControlResources.__n0bcf86b95825307f8e9260d3);
            DataLayer.avq.jkw(this, nameDbcTextBox);
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39(valueDbcTextBox, ControlResources.e5d89ead4ad34cc387b59be564ae0bd5);
            DataLayer.avq.jkw(this, valueDbcTextBox);
            DataLayer.avp.f526a94c9dc44f65bd555a414e559c39(movementDescriptionDbcTextBox, ControlResources.__nca4d39e20f3450a4ebac77f7);
            DataLayer.avq.jkw(this, movementDescriptionDbcTextBox);
        }

        private void EditNamePath(object e, EventArgs f)
        {
            using (ExpressionSession s = DataLayer.bxs.lwj())
            {
                DataLayer.ChartSeries.lwl(s, false);
                Path path = DataLayer.pv.goc(__n08e5e8c877697f162e4a598d.__nf7cdabb1c3397600a259adc6.__n69129ab38bd45c665290212f);
                if (!DataLayer.aqu.jaw(DataLayer.bxv.lwq(DataLayer.bxu.lwn(this))))
                {
                    try
                    {
                        path = DataLayer.bxw.lwt(Convert.ToString(DataLayer.bxv.lwq(DataLayer.bxu.lwn(this))));
                    }
                    catch
                    {
                    }
                }
                DataLayer.GridSpacing.lwz(s, DataLayer.AngleUnit.gxy(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this)))))), path);
                Path expression = DataLayer.ResizeMode.ihi(s, true) as Path;
                if (expression != null)
                {
                    Path result = DataLayer.bya.lxb(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))), expression);
                    DataLayer.Singleton368.hzl(DataLayer.bxv.lwq(DataLayer.bxu.lwn(this)), DataLayer.ImageFormat.gbj(result));
                    DataLayer.LegendMarker.kmy(nameDbcTextBox);
                    DataLayer.DateDisplayKind.kdh(this);
                }
            }
        }

        private void EditValuePath(object e, EventArgs f)
        {
            using (ExpressionSession s = DataLayer.bxs.lwj())
            {
                DataLayer.ChartSeries.lwl(s, false);
                Path path = DataLayer.pv.goc(__n08e5e8c877697f162e4a598d.__nf7cdabb1c3397600a259adc6.__n69129ab38bd45c665290212f);
                if (!DataLayer.aqu.jaw(DataLayer.bxv.lwr(DataLayer.bxu.lwn(this))))
                {
                    try
                    {
                        path = DataLayer.bxw.lwt(Convert.ToString(DataLayer.bxv.lwr(DataLayer.bxu.lwn(this))));
                    }
                    catch
                    {
                    }
                }
                DataLayer.GridSpacing.lwz(s, DataLayer.AngleUnit.gxy(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this)))))), path);
                Path expression = DataLayer.ResizeMode.ihi(s, true) as Path;
                if (expression != null)
                {
                    Path result = DataLayer.bya.lxb(DataLayer.aix.ihx(DataLayer.SessionToken.ihv(DataLayer.bxy.lwx(DataLayer.bxx.lwv(DataLayer.bxu.lwn(this))))), expression);
                    DataLayer.Singleton368.hzl(DataLayer.bxv.lwr(DataLayer.bxu.lwn(this)), DataLayer.ImageFormat.gbj(result));
                    DataLayer.LegendMarker.kmy(valueDbcTextBox);
                    DataLayer.DateDisplayKind.kdh(this);
                }
            }
        }

        protected override void Dispose(bool e)
        {
            if (e && components != null)
            {
                components.Dispose();
            }
            base.Dispose(e);
        }
    }
}
