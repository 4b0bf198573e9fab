/*
 * Lets the user manually adjust the amounts withheld on a violation record and checks them before
 * saving. CustomInitControls binds each numeric box, the combo box, the text box and the
 * adjustment-item list to a violation attribute path and registers it with the base form.
 * GetRequiredAttributes asks for the related treatment-case cost and detail fields, so that
 * ConfirmSave can read the cost when it runs. ConfirmSave rejects negative amounts and amounts
 * above that cost. It then saves every modified detail and adjustment item in one chained process.
 */
using System;

namespace Treatment.ManualAdjustment
{
    /// <summary>
    /// Форма ручной корректировки удержаний
    /// </summary>
    public partial class ManualAdjustmentForm : App.Base.DataFormBase
    {
        /// <summary>
        /// Designer container; it is released in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Numeric boxes for the violation dates and grace-period amounts; each gets its binding in
        /// CustomInitControls.
        /// </summary>
        private GEst.UI.DbcNumBox begdate;
        private GEst.UI.DbcNumBox enddate;
        private GEst.UI.DbcNumBox period_of_grace_begin;
        private GEst.UI.DbcNumBox period_of_grace_end;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private GEst.UI.DbcNumBox enddate_age;
        private System.Windows.Forms.Label label7;
        private GEst.UI.DbcComboBoxTbl number_treshold_type;
        private System.Windows.Forms.Label label8;
        private GEst.UI.DbcNumBox begdate_age;
        private System.Windows.Forms.Label label9;
        private GEst.UI.DbcTextBox method_calcul_enddate;

        /// <summary>
        /// Редактируемая запись
        /// </summary>
        private Domain.Violation CurrentViolation
        {
            // Casts the form's current row, so a row of another type fails with an
            // InvalidCastException.
            get { return (Domain.Violation)this.GetRow(); }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public ManualAdjustmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Кастомная инициализация компонентов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Инициализация шаблонных контролов `DbcNumBox`
            GEst.UI.ControlUtils.SetBindableField(this.begdate, DataLayer.AttributePaths.FromAttribute(Domain.Violation.BegDate).Text); 
            // Each control gets its attribute path first and is then registered, so the base form
            // handles it with the rest of the bound fields.
            this.RegisterControl(this.begdate);

            GEst.UI.ControlUtils.SetBindableField(this.enddate, DataLayer.AttributePaths.FromAttribute(Domain.Violation.EndDate).Text); 
            this.RegisterControl(this.enddate);

            GEst.UI.ControlUtils.SetBindableField(this.period_of_grace_begin, DataLayer.AttributePaths.FromAttribute(Domain.Violation.PeriodOfGraceBegin).Text); 
            this.RegisterControl(this.period_of_grace_begin);

            GEst.UI.ControlUtils.SetBindableField(this.period_of_grace_end, DataLayer.AttributePaths.FromAttribute(Domain.Violation.PeriodOfGraceEnd).Text); 
            this.RegisterControl(this.period_of_grace_end);          

            // Инициализация списка
            GEst.UI.ControlUtils.SetBindableField(this.gwGridArr, DataLayer.AttributePaths.FromAttribute(Domain.Violation.AdjustmentItems).Text);

            // The list shows three columns: the service kind name reached through Service, Kind
            // and Name, then the quantity and the amount of each adjustment item.
            Metadata.ColumnList columns = new Metadata.ColumnList();
            columns.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new Metadata.AttributeInfo[] { Domain.AdjustmentItem.Service, Domain.MedicalService.Kind, Domain.ServiceKind.Name }));
            columns.Add(DataLayer.AttributePaths.FromAttribute(Domain.AdjustmentItem.Quantity));
            columns.Add(DataLayer.AttributePaths.FromAttribute(Domain.AdjustmentItem.Amount));
            ((ListViewSettings)this.gwGridArr).Columns = columns;
            
            this.RegisterControl(this.gwGridArr);

            // Инициализация шаблонных контролов `DbcNumBox`
            GEst.UI.ControlUtils.SetBindableField(this.enddate_age, DataLayer.AttributePaths.FromAttribute(Domain.Violation.EndDateAge).Text);
            this.RegisterControl(this.enddate_age);

            GEst.UI.ControlUtils.SetBindableField(this.begdate_age, DataLayer.AttributePaths.FromAttribute(Domain.Violation.BegDateAge).Text);
            this.RegisterControl(this.begdate_age);

            // Инициализация шаблонного контрола `DbcComboBoxTbl`
            GEst.UI.ControlUtils.SetBindableField(this.number_treshold_type, DataLayer.AttributePaths.FromAttribute(Domain.Violation.NumberTresholdType).Text);
            this.RegisterControl(this.number_treshold_type);

            // Инициализация шаблонного контрола `DbcTextBox`
            GEst.UI.ControlUtils.SetBindableField(this.method_calcul_enddate, Domain.Violation.MethodCalculEndDate.Text);
            this.RegisterControl(this.method_calcul_enddate);
        }

        /// <summary>
        /// Метод возвращает атрибуты запрашиваемых объектов
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            // Extends the base set with three more paths. The treatment-case cost is read by
            // ConfirmSave for its upper-limit check.
            AttributeSet list = base.GetRequiredAttributes(e);

            list.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new Metadata.AttributeInfo[]{ Domain.Violation.TreatmentCase, Domain.TreatmentCase.Cost }));
            list.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new Metadata.AttributeInfo[]{ Domain.Violation.Details, Domain.ViolationDetail.Reference }));
            list.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new Metadata.AttributeInfo[]{ Domain.Violation.Details, Domain.ViolationDetail.Name }));

            return list;
        }

        public override bool ConfirmSave(bool e)
        {           
            // When the argument is true, the base decision is returned without the amount checks
            // or the child saves below.
            if (e)
                return base.ConfirmSave(e);

            // The checks and the child saves run only after the base form confirms; otherwise the
            // method returns false.
            if (base.ConfirmSave(e))
            {
                Domain.Violation oneCSetting = (Domain.Violation)this.GetRow();

                // Empty amounts count as zero; stored values are converted to decimal.
                decimal period_of_grace_end = decimal.Zero;
                decimal period_of_grace_begin = decimal.Zero;
                if (!DataLayer.ValueChecks.IsEmpty(oneCSetting.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceEnd.Name)))
                    period_of_grace_end = DataLayer.ValueConverter.ToDecimal(oneCSetting.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceEnd.Name));

                if (!DataLayer.ValueChecks.IsEmpty(oneCSetting.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceBegin.Name)))
                    period_of_grace_begin = DataLayer.ValueConverter.ToDecimal(oneCSetting.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceBegin.Name));
                // The cost is looked up through the related treatment case, and it is zero when
                // IsEmpty reports the stored cost empty.
                decimal cost = DataLayer.ValueChecks.IsEmpty(DataLayer.ViolationRelations.GetTreatmentCase(oneCSetting)?.Entity.Record.GetValue(Domain.TreatmentCase.Cost.Name)) ? decimal.Zero : DataLayer.ValueConverter.ToDecimal(DataLayer.ViolationRelations.GetTreatmentCase(oneCSetting)?.Entity.Record.GetValue(Domain.TreatmentCase.Cost.Name));

                // Either amount below zero stops the save with an error message.
                if (period_of_grace_begin < 0 || period_of_grace_end < 0)
                {
                    VCLib.Client.ClientApplication.ShowMessage(this, "Сумма удержаний не может быть меньше 0!", "Ошибка ручной корректировки", System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // Each amount is compared with the cost on its own, not their sum. For example,
                // with a cost of 1000, a begin of 600 and an end of 600 passes, but 1200 fails.
                // With a cost of zero, any positive amount is rejected.
                if (period_of_grace_begin > cost || period_of_grace_end > cost)
                {
                    VCLib.Client.ClientApplication.ShowMessage(this, "Сумма удержаний не может быть больше стоимости лечения!", "Ошибка ручной корректировки", System.Windows.Forms.MessageBoxIcon.Error);                   
                    return false;
                }

                // The first modified entity starts the chain, and each later one is appended to
                // it, so all saves run in a single Execute call.
                VCLib.Common.Process pModify = null;

                // Violation details not marked modified are not added to the chain.
                foreach (Domain.ViolationDetail DeleteArr in DataLayer.ViolationCollections.GetDetails(oneCSetting))
                {
                    if (DeleteArr.Entity.IsModified)
                    {
                        if (pModify == null)
                        {
                            pModify = new VCLib.Common.Process("SaveEntity", DeleteArr.Entity);
                        } else
                        {
                            pModify.Append(new VCLib.Common.Process("SaveEntity", DeleteArr.Entity));
                        }
                    }
                }

                // Adjustment items are appended after the details, to the same chain.
                foreach (Domain.AdjustmentItem DeleteArr in DataLayer.ViolationCollections.GetAdjustmentItems(oneCSetting))
                {
                    if (DeleteArr.Entity.IsModified)
                    {
                        if (pModify == null)
                        {
                            pModify = new VCLib.Common.Process("SaveEntity", DeleteArr.Entity);
                        }
                        else
                        {
                            pModify.Append(new VCLib.Common.Process("SaveEntity", DeleteArr.Entity));
                        }
                    }
                }

                // When nothing was modified, no process runs, and the method still returns true.
                if (pModify != null)
                    DataLayer.ProcessRunner.Execute(pModify);

                return true;
            }         
            
            return false;
        }

        private void period_of_grace_end_Changed(object sender, EventArgs e)
        {
            // When the end amount changes, the box is passed to RefreshValue.
            DataLayer.HistogramBins.RefreshValue(this.period_of_grace_end);
        }

        private void period_of_grace_begin_Changed(object sender, EventArgs e)
        {
            // Does the same as the end-amount handler, for the begin amount.
            DataLayer.HistogramBins.RefreshValue(this.period_of_grace_begin);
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
