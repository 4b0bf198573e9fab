/*
 * Lays out help text, a scrolling panel, and Unite/Cancel buttons.
 */
using System.Windows.Forms;
using AttributeChoices;

namespace UniteObjectsDialog
{
    public partial class UniteObjectsForm
    {
        private FormContext FTargetObject;

        private void InitializeComponent()
        {
            this.HelpLabel = new System.Windows.Forms.Label();
            this.AttributeGroupsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UniteButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.HelpLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.Size = new System.Drawing.Size(484, 30);
            this.HelpLabel.Text = "Выберите значение каждого атрибута объединённого объекта.";
            this.AttributeGroupsPanel.AutoScroll = true;
            this.AttributeGroupsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttributeGroupsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.AttributeGroupsPanel.WrapContents = false;
            this.AttributeGroupsPanel.Name = "AttributeGroupsPanel";
            this.UniteButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.UniteButton.Location = new System.Drawing.Point(316, 8);
            this.UniteButton.Name = "UniteButton";
            this.UniteButton.Size = new System.Drawing.Size(75, 23);
            this.UniteButton.Text = "Объединить";
            this.UniteButton.Click += new System.EventHandler(this.UniteButton_Click);
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(397, 8);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.Text = "Отмена";
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Size = new System.Drawing.Size(484, 40) };
            buttons.Controls.Add(this.UniteButton);
            buttons.Controls.Add(this.CancelButton);
            this.ClientSize = new System.Drawing.Size(484, 400);
            this.Controls.Add(this.AttributeGroupsPanel);
            this.Controls.Add(buttons);
            this.Controls.Add(this.HelpLabel);
            this.Name = "UniteObjectsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Объединение объектов";
            this.ResumeLayout(false);
        }
    }
}
