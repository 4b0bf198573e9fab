using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Client;
using VCLib.SDProcessing;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a schet (IDES.SCHET): the schet summary (AccountRegistryForm: number, LPU and its code, date, insurer, comment, period, sums, records, send and act), with the record code (CODE) that the schet's rule requires and the summary has no box for; a double click opens a record's card.</summary>
    public class LpuSchetCreationForm : AccountRegistry.AccountRegistryForm
    {
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            DbcNumBox code = new DbcNumBox { Name = "CODE", Dock = DockStyle.Fill };
            ControlUtils.SetBindableField(code, "CODE");
            TableLayoutPanel row = new TableLayoutPanel { Dock = DockStyle.Top, Height = 28, ColumnCount = 2 };
            row.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            row.Controls.Add(new Label { Text = "Код записи", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            row.Controls.Add(code, 1, 0);
            Controls.Add(row);
            RegisterControl(code);
            DbcListView2 records = Descendants(this).OfType<ListViewSettings>().First();
            records.Name = "SchetZaps";
            records.DoubleClick += (s, e) => { if (records.SelectedEntity != null) CustomFormAdministrator.ShowForm(records.SelectedEntity, true, "LpuSchetCreationCtx", this); };
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
