using System;

namespace Treatment.ManualAdjustment
{
    /// <summary>
    /// Форма ручной корректировки удержаний
    /// </summary>
    public partial class ManualAdjustmentForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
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
            DataLayer.TableOfContentsKind.BindNumBox(this.begdate, DataLayer.AttributePaths.FromAttribute(Domain.Violation.BegDate)); 
            DataLayer.ControlRegistry.Register(this, this.begdate);

            DataLayer.TableOfContentsKind.BindNumBox(this.enddate, DataLayer.AttributePaths.FromAttribute(Domain.Violation.EndDate)); 
            DataLayer.ControlRegistry.Register(this, this.enddate);

            DataLayer.TableOfContentsKind.BindNumBox(this.period_of_grace_begin, DataLayer.AttributePaths.FromAttribute(Domain.Violation.PeriodOfGraceBegin)); 
            DataLayer.ControlRegistry.Register(this, this.period_of_grace_begin);

            DataLayer.TableOfContentsKind.BindNumBox(this.period_of_grace_end, DataLayer.AttributePaths.FromAttribute(Domain.Violation.PeriodOfGraceEnd)); 
            DataLayer.ControlRegistry.Register(this, this.period_of_grace_end);          

            // Инициализация списка
            DataLayer.WindowChrome.BindListView(this.gwGridArr, DataLayer.AttributePaths.FromAttribute(Domain.Violation.AdjustmentItems));

            Metadata.ColumnList columns = DataLayer.ColumnLists.Create();
            columns.Add(DataLayer.AttributePathBuilder.Build(new Metadata.AttributeInfo[] { Domain.AdjustmentItem.Service, Domain.MedicalService.Kind, Domain.ServiceKind.Name }));
            columns.Add(DataLayer.AttributePaths.FromAttribute(Domain.AdjustmentItem.Quantity));
            columns.Add(DataLayer.AttributePaths.FromAttribute(Domain.AdjustmentItem.Amount));
            ((ListViewSettings)this.gwGridArr).Columns = columns;
            
            DataLayer.ControlRegistry.Register(this, this.gwGridArr);

            // Инициализация шаблонных контролов `DbcNumBox`
            DataLayer.TableOfContentsKind.BindNumBox(this.enddate_age, DataLayer.AttributePaths.FromAttribute(Domain.Violation.EndDateAge));
            DataLayer.ControlRegistry.Register(this, this.enddate_age);

            DataLayer.TableOfContentsKind.BindNumBox(this.begdate_age, DataLayer.AttributePaths.FromAttribute(Domain.Violation.BegDateAge));
            DataLayer.ControlRegistry.Register(this, this.begdate_age);

            // Инициализация шаблонного контрола `DbcComboBoxTbl`
            DataLayer.MenuIconSize.BindComboBox(this.number_treshold_type, DataLayer.AttributePaths.FromAttribute(Domain.Violation.NumberTresholdType));
            DataLayer.ControlRegistry.Register(this, this.number_treshold_type);

            // Инициализация шаблонного контрола `DbcTextBox`
            DataLayer.TextBoxBinder.Bind(this.method_calcul_enddate, Domain.Violation.MethodCalculEndDate);
            DataLayer.ControlRegistry.Register(this, this.method_calcul_enddate);
        }

        /// <summary>
        /// Метод возвращает атрибуты запрашиваемых объектов
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
            AttributeSet list = base.GetRequiredAttributes(e);

            DataLayer.ColorBlindMode.AddPath(list, DataLayer.AttributePathBuilder.Build(new Metadata.AttributeInfo[]{ Domain.Violation.TreatmentCase, Domain.TreatmentCase.Cost }));
            DataLayer.ColorBlindMode.AddPath(list, DataLayer.AttributePathBuilder.Build(new Metadata.AttributeInfo[]{ Domain.Violation.Details, Domain.ViolationDetail.Reference }));
            DataLayer.ColorBlindMode.AddPath(list, DataLayer.AttributePathBuilder.Build(new Metadata.AttributeInfo[]{ Domain.Violation.Details, Domain.ViolationDetail.Name }));

            return list;
        }

        /// <summary>
        /// Checks the retained amounts on a real correction and saves the changed related records.
        /// When the flag is true it only defers to the base check, so the range checks and saves
        /// are skipped.
        /// </summary>
        public override bool ConfirmSave(bool e)
        {           
            if (e)
                return base.ConfirmSave(e);

            // The amount and cost checks run only after the base validation passes. A false result
            // from the base skips every save below.
            if (base.ConfirmSave(e))
            {
                Domain.Violation oneCSetting = (Domain.Violation)this.GetRow();

                // Empty amounts count as zero; stored values are converted to decimal.
                decimal period_of_grace_end = decimal.Zero;
                decimal period_of_grace_begin = decimal.Zero;
                if (!DataLayer.ValueChecks.IsEmpty(DataLayer.ViolationFields.GetPeriodOfGraceEnd(oneCSetting)))
                    period_of_grace_end = DataLayer.ValueConverter.ToDecimal(DataLayer.ViolationFields.GetPeriodOfGraceEnd(oneCSetting));

                if (!DataLayer.ValueChecks.IsEmpty(DataLayer.ViolationFields.GetPeriodOfGraceBegin(oneCSetting)))
                    period_of_grace_begin = DataLayer.ValueConverter.ToDecimal(DataLayer.ViolationFields.GetPeriodOfGraceBegin(oneCSetting));
                // A missing treatment cost counts as zero. With zero cost, any positive amount
                // fails the upper-bound check below.
                decimal cost = DataLayer.ValueChecks.IsEmpty(DataLayer.TreatmentCaseFields.GetCost(DataLayer.ViolationRelations.GetTreatmentCase(oneCSetting))) ? decimal.Zero : DataLayer.ValueConverter.ToDecimal(DataLayer.TreatmentCaseFields.GetCost(DataLayer.ViolationRelations.GetTreatmentCase(oneCSetting)));

                // Both amounts must be at least zero. Zero itself is accepted.
                if (period_of_grace_begin < 0 || period_of_grace_end < 0)
                {
                    DataLayer.Messages.ShowError(this, "Сумма удержаний не может быть меньше 0!", "Ошибка ручной корректировки");
                    return false;
                }

                // Each amount is compared to the cost separately, not their sum. With cost 1000,
                // amounts 600 and 700 both pass.
                if (period_of_grace_begin > cost || period_of_grace_end > cost)
                {
                    DataLayer.Messages.ShowError(this, "Сумма удержаний не может быть больше стоимости лечения!", "Ошибка ручной корректировки");                   
                    return false;
                }

                // All changed related records are collected into one chain so they are saved by a
                // single execution. The chain stays null when nothing changed.
                VCLib.Common.Process pModify = null;

                // Only details flagged as changed are saved. The first one starts the chain and
                // later ones are appended, so they run in collection order.
                foreach (Domain.ViolationDetail DeleteArr in DataLayer.ViolationCollections.GetDetails(oneCSetting))
                {
                    if (DataLayer.EntityStates.IsChanged(DeleteArr))
                    {
                        if (pModify == null)
                        {
                            pModify = DataLayer.SaveProcesses.Create(DeleteArr);
                        } else
                        {
                            DataLayer.ProcessChains.Append(pModify, DataLayer.SaveProcesses.Create(DeleteArr));
                        }
                    }
                }

                // Adjustment items are appended after the details, so details are always saved
                // first in the chain.
                foreach (Domain.AdjustmentItem DeleteArr in DataLayer.ViolationCollections.GetAdjustmentItems(oneCSetting))
                {
                    if (DataLayer.EntityStates.IsChanged(DeleteArr))
                    {
                        if (pModify == null)
                        {
                            pModify = DataLayer.SaveProcesses.Create(DeleteArr);
                        }
                        else
                        {
                            DataLayer.ProcessChains.Append(pModify, DataLayer.SaveProcesses.Create(DeleteArr));
                        }
                    }
                }

                // When no related record changed, nothing is executed and validation still
                // succeeds.
                if (pModify != null)
                    DataLayer.ProcessRunner.Execute(pModify);

                return true;
            }         
            
            return false;
        }

        /// <summary>
        /// Refreshes the displayed value of the box whenever it changes.
        /// </summary>
        private void period_of_grace_end_Changed(object sender, EventArgs e)
        {
            DataLayer.HistogramBins.RefreshValue(this.period_of_grace_end);
        }

        private void period_of_grace_begin_Changed(object sender, EventArgs e)
        {
            DataLayer.HistogramBins.RefreshValue(this.period_of_grace_begin);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container exists only when components were added, so it is checked for
            // null before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
