using System.Windows.Forms;
using App.Base;
using GEst.UI;

namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of its doctor (IDES.LPU_DOCTOR): the doctor form.</summary>
    public class Lpu_DoctorForm : LpuDoctorForms.LpuDoctorForm
    {
    }

    /// <summary>The LPU's card of a member of its staff (its nurse): name, code, dates of work and the LPU.</summary>
    public abstract class LpuStaffForm : DataFormBase
    {
        private readonly TableLayoutPanel fields;

        protected LpuStaffForm(string caption)
        {
            fields = CardLayout.Create(this, caption);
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
