// The designer half of the form of a service reserved for a direction (IDES.LPU_SERVICE_LINK_RESERVE):
// the service link box and the count box.
namespace LinkBoxForms
{
    public partial class LinkBoxControl
    {
        private GEst.UI.DbcNumBox f8028823d1de432b9b0dfaa19d8b4767;

        internal void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkBox = new GEst.UI.DbcLinkBox2();
            this.f8028823d1de432b9b0dfaa19d8b4767 = new GEst.UI.DbcNumBox();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.Text = "Услуга:";
            this.linkBox.Location = new System.Drawing.Point(100, 10);
            this.linkBox.Size = new System.Drawing.Size(380, 20);
            this.linkBox.Name = "linkBox";
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.Text = "Количество:";
            this.f8028823d1de432b9b0dfaa19d8b4767.Location = new System.Drawing.Point(100, 38);
            this.f8028823d1de432b9b0dfaa19d8b4767.Size = new System.Drawing.Size(80, 20);
            this.f8028823d1de432b9b0dfaa19d8b4767.Name = "countBox";
            this.ClientSize = new System.Drawing.Size(490, 70);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.f8028823d1de432b9b0dfaa19d8b4767);
            this.Text = "Услуга направления";
            this.Load += new System.EventHandler(this.RefreshLinkText);
            this.ResumeLayout(false);
        }
    }
}
