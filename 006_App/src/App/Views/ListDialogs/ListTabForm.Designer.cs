namespace App.Views.ListDialogs
{
    partial class ListTabForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lookupContraForeignBranch1 = new ExceptionConditions.ExceptionConditionForm();
            this.productList = new GEst.UI.DbcListView2();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lookupContraForeignBranch1
            // 
            this.lookupContraForeignBranch1.TopLevel = false;
            this.lookupContraForeignBranch1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.lookupContraForeignBranch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupContraForeignBranch1.Name = "lookupContraForeignBranch1";
            this.lookupContraForeignBranch1.Visible = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lookupContraForeignBranch1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Условия";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.productList);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Услуги";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // productList
            // 
            this.productList.Columns.Add("Услуга", 400);
            this.productList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productList.Name = "productList";
            // 
            // ListTabForm
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "ListTabForm";
            this.Size = new System.Drawing.Size(480, 320);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
