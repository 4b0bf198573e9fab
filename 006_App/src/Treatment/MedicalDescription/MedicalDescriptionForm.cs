/*
 * Shows two text fields of a violation and opens its medical description from a button.
 * CustomInitControls binds the count and source boxes. GetRequiredAttributes adds the
 * medical-description attribute, so the button handler can check whether it exists. The handler
 * creates a description when there is none, links it to the violation and then opens its entity in
 * a form.
 */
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
            // Casts the current row, so a row of another type throws an InvalidCastException.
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
            GEst.UI.ControlUtils.SetBindableField(this.medServCount, DataLayer.AttributePaths.FromAttribute(Domain.Violation.MedServCount).Text);
            // The binding is set before registration, as with the source box below.
            this.RegisterControl(this.medServCount);

            GEst.UI.ControlUtils.SetBindableField(this.vacation_source, DataLayer.AttributePaths.FromAttribute(Domain.Violation.VacationSource).Text);
            this.RegisterControl(this.vacation_source);
        }

        /// <summary>
        /// Метод возвращает атрибуты запрашиваемых объектов
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            AttributeSet list = base.GetRequiredAttributes(e);

            // Requesting this attribute lets the button handler see an existing description.
            list.Add(Domain.Violation.MedicalDescription);
           
            return list;
        }

        /// <summary>
        /// Открывает медицинское описание, при отсутствии создаёт его
        /// </summary>
        private void medicalDescriptionButton_Click(object sender, EventArgs e)
        {
            // The description is created only when the lookup returns null, so an existing one is
            // reused rather than replaced.
            if (DataLayer.ViolationDescriptions.GetMedicalDescription((Domain.Violation)this.Entity) == null)
            {
                // The new entity is created in the same partition as the violation.
                Domain.MedicalProfileDescription medProfileDescription = (Domain.MedicalProfileDescription)DataLayer.EntityFactory.Create(((Domain.Violation)this.Entity).Entity.Partition, "IDES.MEDICAL_DESCRIPTION", true);
                DataLayer.ViolationDescriptionSetter.SetMedicalDescription((Domain.Violation)this.Entity, medProfileDescription);
            }
            // The description is looked up again, so the one just set is the one that opens.
            VCLib.Client.ClientApplication.OpenForm(DataLayer.ViolationDescriptions.GetMedicalDescription((Domain.Violation)this.Entity).Entity);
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
