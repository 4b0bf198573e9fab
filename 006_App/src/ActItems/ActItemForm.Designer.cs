using System.Windows.Forms;
using GEst.UI;

namespace ActItems
{
    // The designer half of the schet act's card: its number, sum and payout, the list of its items and
    // the print button.
    public partial class ActItemForm
    {
        private DictionaryListFrame ffi;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerLabel = new Label();
            this.groupBox = new GroupBox();
            this.codeLabel = new Label();
            this.codeTextBox = new DbcTextBox();
            this.valueLabel = new Label();
            this.valueTextBox = new DbcTextBox();
            this.nameLabel = new Label();
            this.nameTextBox = new DbcTextBox();
            this.ffi = new DictionaryListFrame();
            this.printButton = new Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new System.Drawing.Point(8, 8);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Text = "Акт экспертизы счета";
            // 
            // codeLabel, codeTextBox
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(8, 36);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Text = "Номер";
            this.codeTextBox.Location = new System.Drawing.Point(110, 33);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(160, 20);
            // 
            // valueLabel, valueTextBox
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(8, 62);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Text = "Сумма";
            this.valueTextBox.Location = new System.Drawing.Point(110, 59);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(160, 20);
            // 
            // nameLabel, nameTextBox
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(290, 62);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "К выплате";
            this.nameTextBox.Location = new System.Drawing.Point(380, 59);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(160, 20);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.ffi);
            this.groupBox.Location = new System.Drawing.Point(8, 90);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(584, 240);
            this.groupBox.Text = "Случаи акта";
            // 
            // ffi
            // 
            this.ffi.Dock = DockStyle.Fill;
            this.ffi.Name = "ffi";
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(8, 338);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(90, 23);
            this.printButton.Text = "Печать";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // ActItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 370);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.printButton);
            this.Name = "ActItemForm";
            this.Text = "Акт";
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
