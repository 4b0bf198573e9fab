using System.Windows.Forms;
using GEst.UI;

namespace Invoices
{
    // The designer half of the invoice act's card: the errors list of the act item and the button that
    // accepts the item by hand.
    public partial class InvoiceActForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.schetActList = new DbcListView2();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = DockStyle.Top;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Принять вручную";
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // schetActList
            // 
            this.schetActList.Dock = DockStyle.Fill;
            this.schetActList.FullRowSelect = true;
            this.schetActList.GridLines = true;
            this.schetActList.Name = "schetActList";
            this.schetActList.View = View.Details;
            // 
            // InvoiceActForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.schetActList);
            this.Controls.Add(this.toolStrip1);
            this.Name = "InvoiceActForm";
            this.Text = "Акт по случаю";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
