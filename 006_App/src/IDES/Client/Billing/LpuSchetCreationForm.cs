using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a schet (IDES.SCHET): its record code, number, dates, LPU (and its code), insurer, sum, comment and its records (a double click opens a record's card).</summary>
    public class LpuSchetCreationForm : DataFormBase
    {
        private readonly TableLayoutPanel fields;

        public LpuSchetCreationForm()
        {
            fields = CardLayout.Create(this, "Счет");
        }

        protected override void CustomInitControls()
        {
            CardLayout.Add(this, fields, "Код записи", new DbcNumBox(), "CODE");
            CardLayout.Add(this, fields, "Номер счета", new DbcTextBox(), "NSCHET");
            CardLayout.Add(this, fields, "Дата счета", new VCLibDateBox(), "DSCHET");
            CardLayout.Add(this, fields, "Начало периода", new VCLibDateBox(), "DATBEG");
            CardLayout.Add(this, fields, "Окончание периода", new VCLibDateBox(), "DATEND");
            CardLayout.Add(this, fields, "ЛПУ", new VCLibLinkBox(), "Lpu");
            CardLayout.Add(this, fields, "Код ЛПУ", new DbcTextBox(), "CODLPU");
            CardLayout.Add(this, fields, "Страховая компания", new VCLibLinkBox(), "InsuranceCompany");
            CardLayout.Add(this, fields, "Сумма", new DbcNumBox(), "SUMMAV");
            CardLayout.Add(this, fields, "Комментарий", new DbcTextBox(), "COMENTS");
            DbcListView2 records = new DbcListView2 { Name = "SchetZaps", View = View.List, Dock = DockStyle.Fill, Height = 80, DataAttribute = new Columns.ColumnKey("SchetZaps"), DisplayAttributes = AttributePath.Create(new Columns.ColumnKey("FAM")) };
            records.DoubleClick += (s, e) => { if (records.SelectedEntity != null) CustomFormAdministrator.ShowForm(records.SelectedEntity, true, "LpuSchetCreationCtx", this); };
            fields.Controls.Add(new Label { Text = "Записи", AutoSize = true });
            fields.Controls.Add(records);
        }
    }
}
