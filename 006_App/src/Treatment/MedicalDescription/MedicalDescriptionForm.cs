using System;

namespace Treatment.MedicalDescription
{
    /// <summary>
    /// Форма дополнительной информации
    /// </summary>
    public partial class MedicalDescriptionForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GEst.UI.DbcTextBox vacation_source;
        private GEst.UI.DbcTextBox medServCount;
        private System.Windows.Forms.Button medicalDescriptionButton;

        /// <summary>
        /// Редактируемая запись
        /// </summary>
        private Domain.Violation CurrentViolation
        {
            get { return (Domain.Violation)this.GetRow(); }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MedicalDescriptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Метод инициализации интерактивной формы
        /// </summary>
        protected override void CustomInitControls()
        {            
            // Инициализация шаблонных контролов `DbcTextBox`
            DataLayer.ThemeMode.BindTextBox(this.medServCount, DataLayer.AttributePaths.FromAttribute(Domain.Violation.MedServCount));
            DataLayer.ControlRegistry.Register(this, this.medServCount);

            DataLayer.ThemeMode.BindTextBox(this.vacation_source, DataLayer.AttributePaths.FromAttribute(Domain.Violation.VacationSource));
            DataLayer.ControlRegistry.Register(this, this.vacation_source);
        }

        /// <summary>
        /// Метод возвращает атрибуты запрашиваемых объектов
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            // The base attribute set is extended, not replaced, so the base form's attributes are
            // still loaded.
            AttributeSet list = base.GetRequiredAttributes(e);

            // The medical description is requested with the record so the button handler can test
            // it for null without another load.
            DataLayer.AttributeSets.AddAttribute(list, Domain.Violation.MedicalDescription);
           
            return list;
        }

        /// <summary>
        /// Открывает медицинское описание, при отсутствии создаёт его
        /// </summary>
        private void medicalDescriptionButton_Click(object sender, EventArgs e)
        {
            // A description is created only when none is attached. An existing one is opened as is
            // and never replaced.
            if (DataLayer.ViolationDescriptions.GetMedicalDescription(DataLayer.FormRows.GetViolation(this)) == null)
            {
                // The new description is created in the same context as the edited record so it is
                // saved together with it.
                Domain.MedicalProfileDescription medProfileDescription = (Domain.MedicalProfileDescription)DataLayer.EntityFactory.Create(DataLayer.EntityContexts.GetContext(DataLayer.FormRows.GetViolation(this)), "IDES.MEDICAL_DESCRIPTION", true);
                DataLayer.ViolationDescriptionSetter.SetMedicalDescription(DataLayer.FormRows.GetViolation(this), medProfileDescription);
            }
            // The description is read back after assignment, so the editor always gets the
            // attached object, whether new or existing.
            DataLayer.ResizeMode.OpenEditor(DataLayer.ViolationDescriptions.GetMedicalDescription(DataLayer.FormRows.GetViolation(this)), true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
