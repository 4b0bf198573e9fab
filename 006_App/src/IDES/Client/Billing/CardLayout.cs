using System.Windows.Forms;
using GEst.UI;
using VCLib.Client;

namespace Ides.Client.Billing
{
    /// <summary>The rows of the LPU's cards: a caption and a control bound to an attribute of the card's entity.</summary>
    internal static class CardLayout
    {
        public static TableLayoutPanel Create(Form form, string caption)
        {
            TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            form.Text = caption;
            form.ClientSize = new System.Drawing.Size(480, 320);
            form.Controls.Add(fields);
            return fields;
        }

        /// <summary>Adds the control in the next row, bound to the attribute, and registers it with the form.</summary>
        public static void Add(VCLibDataForm form, TableLayoutPanel fields, string caption, Control control, string attribute)
        {
            control.Dock = DockStyle.Fill;
            control.Name = attribute;
            ControlUtils.SetBindableField(control, attribute);
            int row = fields.RowCount++; // fixed cells: a control added to the table later (an error icon) takes none of them
            fields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            fields.Controls.Add(control, 1, row);
            form.RegisterControl(control);
        }
    }
}
