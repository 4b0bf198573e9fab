/*
 * A data-entry dialog for a new service's name, code, specification and group; the four input
 * controls are public readonly fields so the caller can read them after the dialog closes, and
 * when it is shown with ShowDialog, OK or Cancel closes it with that result.
 */
using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace MedicalServiceGroupUi
{
    /// <summary>Entry of a new medical service: its code, name, specification and service group.</summary>
    public class MedicalServiceCreateForm : Form
    {
        public readonly DbcTextBox NameTextBox = new DbcTextBox { Location = new Point(140, 12), Size = new Size(300, 20), Name = "NameTextBox" };
        public readonly DbcTextBox CodeTextBox = new DbcTextBox { Location = new Point(140, 38), Size = new Size(300, 20), Name = "CodeTextBox" };
        public readonly DbcTextBox DescriptionTextBox = new DbcTextBox { Location = new Point(140, 64), Size = new Size(300, 20), Name = "DescriptionTextBox" };
        public readonly VCLibLinkBox GroupLinkBox = new VCLibLinkBox { Location = new Point(140, 90), Size = new Size(300, 20), Name = "GroupLinkBox", TargetName = "IDES.MEDICAL_SERVICE_GROUP" };

        public MedicalServiceCreateForm()
        {
            Text = "Услуга";
            ClientSize = new Size(460, 150);
            // Each label sits 3 pixels below its box: for example, "Название" at y 15 beside
            // NameTextBox at 12, with each row 26 pixels apart.
            Controls.Add(new Label { Text = "Название", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Код", Location = new Point(12, 41), AutoSize = true });
            Controls.Add(new Label { Text = "Уточнение", Location = new Point(12, 67), AutoSize = true });
            Controls.Add(new Label { Text = "Группа", Location = new Point(12, 93), AutoSize = true });
            Controls.AddRange(new Control[] { NameTextBox, CodeTextBox, DescriptionTextBox, GroupLinkBox });
            // With the default button width of 75, Cancel ends at 365 + 75 = 440, the same right
            // edge as the boxes (140 + 300).
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(284, 118) };
            Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(365, 118) };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter then presses OK and Esc presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
