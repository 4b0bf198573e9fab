using System.Windows.Forms;
using App.Base;
using GEst.UI;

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
        }
    }
}
