using System.Windows.Forms;
using App.Base;
using GEst.UI;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of its doctor (IDES.LPU_DOCTOR).</summary>
    public class Lpu_DoctorForm : DataFormBase
    {
        private readonly TableLayoutPanel fields;

        public Lpu_DoctorForm()
        {
            fields = CardLayout.Create(this, "Врач ЛПУ");
        }

        protected override void CustomInitControls()
        {
            CardLayout.Add(this, fields, "Код", new DbcTextBox(), "Code");
            CardLayout.Add(this, fields, "Фамилия", new DbcTextBox(), "LastName");
            CardLayout.Add(this, fields, "Имя", new DbcTextBox(), "FirstName");
            CardLayout.Add(this, fields, "Отчество", new DbcTextBox(), "Patronymic");
            CardLayout.Add(this, fields, "Дата начала работы", new VCLibDateBox(), "DateBegin");
            CardLayout.Add(this, fields, "Дата окончания работы", new VCLibDateBox(), "DateEnd");
            CardLayout.Add(this, fields, "ЛПУ", new VCLibLinkBox(), "Lpu");
        }
    }
}
