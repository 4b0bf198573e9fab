using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a schet record (IDES.SCHET_ZAP): the patient and the policy of a case.</summary>
    public class LpuSchetZapCreationForm : DataFormBase
    {
        private readonly TableLayoutPanel fields;

        public LpuSchetZapCreationForm()
        {
            fields = CardLayout.Create(this, "Запись счета");
        }

        protected override void CustomInitControls()
        {
            CardLayout.Add(this, fields, "Счет", new VCLibLinkBox(), "Schet");
            CardLayout.Add(this, fields, "Фамилия", new DbcTextBox(), "FAM");
            CardLayout.Add(this, fields, "Имя", new DbcTextBox(), "IM");
            CardLayout.Add(this, fields, "Отчество", new DbcTextBox(), "OT");
            CardLayout.Add(this, fields, "Дата рождения", new VCLibDateBox(), "DR");
            CardLayout.Add(this, fields, "Полис", new VCLibLinkBox(), "Policy");
            CardLayout.Add(this, fields, "Номер полиса", new DbcTextBox(), "PolicyNumber");
            CardLayout.Add(this, fields, "Договор ДМС", new DbcTextBox(), "DogDms");
            CardLayout.Add(this, fields, "Полис ОМС", new DbcTextBox(), "PolicyOms");
            DbcListView2 cases = new DbcListView2 { Name = "SchetSluchs", View = View.List, Dock = DockStyle.Fill, Height = 80, DataAttribute = new Columns.ColumnKey("SchetSluchs"), DisplayAttributes = AttributePath.Create(new Columns.ColumnKey("NHISTORY")) };
            LinkLabel addCase = new LinkLabel { Name = "AddCase", Text = "Добавить случай", AutoSize = true };
            addCase.LinkClicked += (s, e) => { AddCase(); cases.RefreshItems(); };
            fields.Controls.Add(addCase);
            fields.Controls.Add(cases);
        }

        /// <summary>A new case of the record, opened in its card (modal, over this one); its save stores the new record with it.</summary>
        public EntityData AddCase()
        {
            WriteValues();
            EntityData sluch = EntityData.Create("IDES.SCHET_SLUCH", true);
            sluch.Record.GetValue("SchetZap").Value = Entity;
            sluch.Record.GetValue("Schet").Value = Entity.Record.GetValue("Schet").Value;
            CustomFormAdministrator.ShowForm(sluch, true, "LpuSchetCreationCtx", this);
            return sluch;
        }
    }
}
