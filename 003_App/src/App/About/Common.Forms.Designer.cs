using System.Drawing;
using System.Windows.Forms;

namespace App.About
{
    public partial class SystemInfoForm
    {
        private void InitializeComponent()
        {
            this.captionLabel1 = new Label();
            this.captionLabel2 = new Label();
            this.captionLabel3 = new Label();
            this.captionLabel4 = new Label();
            this.captionLabel5 = new Label();
            this.versionLabel = new Label();
            this.machineLabel = new Label();
            this.runtimeLabel = new Label();
            this.extraLabel = new Label();
            this.closeButton = new Button();
            this.systemInfoButton = new Button();
            this.SuspendLayout();
            this.captionLabel1.Font = new Font(this.Font, FontStyle.Bold);
            this.captionLabel1.Location = new Point(12, 12);
            this.captionLabel1.Size = new Size(360, 20);
            this.captionLabel1.Text = "ФИАС";
            this.captionLabel2.Location = new Point(12, 44);
            this.captionLabel2.Size = new Size(110, 20);
            this.captionLabel2.Text = "Версия:";
            this.versionLabel.Location = new Point(130, 44);
            this.versionLabel.Size = new Size(240, 20);
            this.captionLabel3.Location = new Point(12, 68);
            this.captionLabel3.Size = new Size(110, 20);
            this.captionLabel3.Text = "Компьютер:";
            this.machineLabel.Location = new Point(130, 68);
            this.machineLabel.Size = new Size(240, 20);
            this.captionLabel4.Location = new Point(12, 92);
            this.captionLabel4.Size = new Size(110, 20);
            this.captionLabel4.Text = "Среда:";
            this.runtimeLabel.Location = new Point(130, 92);
            this.runtimeLabel.Size = new Size(240, 20);
            this.captionLabel5.Location = new Point(12, 116);
            this.captionLabel5.Size = new Size(110, 20);
            this.extraLabel.Location = new Point(130, 116);
            this.extraLabel.Size = new Size(240, 20);
            this.systemInfoButton.Location = new Point(12, 150);
            this.systemInfoButton.Size = new Size(150, 26);
            this.systemInfoButton.Text = "Сведения о системе";
            this.systemInfoButton.Click += new System.EventHandler(this.SystemInformationClick);
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(282, 150);
            this.closeButton.Size = new Size(90, 26);
            this.closeButton.Text = "Закрыть";
            this.closeButton.Click += new System.EventHandler(this.button2CancelClosingClick);
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(384, 190);
            this.Controls.AddRange(new Control[] { this.captionLabel1, this.captionLabel2, this.versionLabel, this.captionLabel3, this.machineLabel,
                this.captionLabel4, this.runtimeLabel, this.captionLabel5, this.extraLabel, this.systemInfoButton, this.closeButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.Load += new System.EventHandler(this.StatusFormLoad);
            this.KeyDown += new KeyEventHandler(this.StatusFormKeyDown);
            this.ResumeLayout(false);
        }
    }
}
